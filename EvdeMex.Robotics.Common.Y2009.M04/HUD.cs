/*
 * Holds a list of HUD elements and writes it to or reads it from a binary stream. Serialize
 * records a presence byte, a rank of 1 and the element count. It then writes, for each element, a
 * presence byte followed by that element's own serialized form. Deserialize walks the same layout
 * and builds each element by calling Deserialize on a new SimplyHudElement. Clone creates an empty
 * SimplyHud and hands it to CopyTo.
 */
using System;
using System.IO;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdeMex.Robotics.Common
{
    #region HUD
    /// <summary>
    /// Simply HUD
    /// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply HUD")]
    [Description("HUD to display on environment")]
    [XmlRoot("hud", Namespace = "http://www.evdemex.example/robotics/common.html")]
    [XmlType("hud", Namespace = "http://www.evdemex.example/robotics/common.html")]
    public partial class SimplyHud : ICloneable, IDssSerializable
    {
        #region Data
        /// <summary>
        /// HUD Elements
        /// </summary>
        [DataMember]
        [DisplayName("HUD Elements")]
        [Description("Elements displayed in HUD")]
        [XmlElement("hud_element")]
        public SimplyHudElement[] HudElements { get { return hudElements; } set { hudElements = value; } }
        SimplyHudElement[] hudElements;
        #endregion

        #region IDssSerializable Members

        /// <remarks/>
        public virtual object Clone()
        {
            SimplyHud copy = new SimplyHud();
            CopyTo(copy);
            return copy;
        }

        /// <remarks/>
        public virtual void Serialize(BinaryWriter writer)
        {
            unchecked
            {
                if (HudElements != null)
                {
                    writer.Write((byte)1);
                    // The rank is written as the Int32 1 because the array has one dimension; the
                    // reader uses it to know how many length entries follow.
                    writer.Write(1);
                    writer.Write(HudElements.GetLength(0));
                    for (int HudElementsIter = 0; HudElementsIter < HudElements.GetLength(0); HudElementsIter++)
                    {
                        // Null slots are kept as a single zero byte, so the reader rebuilds an
                        // array of the same length with nulls in the same places. For example, two
                        // elements with the second null give 01, rank 1, count 2, then 01 and the
                        // first element's data, then 00.
                        if (HudElements[HudElementsIter] != null)
                        {
                            writer.Write((byte)1);
                            ((IDssSerializable)HudElements[HudElementsIter]).Serialize(writer);
                        }
                        else
                            writer.Write((byte)0);
                    }
                }
                else
                    writer.Write((byte)0);
            }
        }

        /// <remarks/>
        public virtual object Deserialize(BinaryReader reader)
        {
            unchecked
            {
                // With a zero flag, HudElements is left unchanged rather than set to null.
                if (reader.ReadByte() != 0)// read if not NULL
                {
                    // HudElementsIter container marker
                    int dimHudElements = reader.ReadInt32();
                    int[] HudElementsIterDim = new int[dimHudElements];
                    for (int HudElementsIter = 0; HudElementsIter < dimHudElements; HudElementsIter++)
                        HudElementsIterDim[HudElementsIter] = reader.ReadInt32();
                    // Only the first length is used, which matches the single dimension that
                    // Serialize writes.
                    this.HudElements = new EvdeMex.Robotics.Common.SimplyHudElement[HudElementsIterDim[0]];
                    for (int HudElementsIter = 0; HudElementsIter < HudElementsIterDim[0]; HudElementsIter++)
                    {
                        if (reader.ReadByte() != 0)// read if not NULL
                            this.HudElements[HudElementsIter] = (EvdeMex.Robotics.Common.SimplyHudElement)((IDssSerializable)new EvdeMex.Robotics.Common.SimplyHudElement()).Deserialize(reader);
                    }
                }
                return this;
            }
        }
        #endregion
    }
    #endregion
}
