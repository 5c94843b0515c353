/*
 * Holds an optional lens-flare effect and carries it through cloning and a compact binary form.
 * Clone builds an empty SimplyFx and fills it through CopyTo. Serialize and Deserialize exchange a
 * single presence byte, followed by the lens flare's own bytes when one is set.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System.ComponentModel;

namespace EvdeMex.Robotics.Common
{
    #region SimplyFx
    [XmlRoot("fx", Namespace = "http://www.scenes.example/robotics/common.html")]
    [XmlType("fx", Namespace = "http://www.scenes.example/robotics/common.html")]
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Fx")]
    [Description("Basic effect")]
    public partial class SimplyFx : ICloneable, IDssSerializable
    {
        #region Attributes
        private SimplyFxLensFlare _lensflare;
        #endregion

        #region Properties
        [DataMember]
        [DisplayName("Lens Flare")]
        [Description("Lens flare effect")]
        [XmlElement("lensflare")]
        public SimplyFxLensFlare LensFlare
        {
            get { return _lensflare; }
            set { _lensflare = value; }
        }
        #endregion

        #region ICloneable Members
        public virtual object Clone()
        {
            SimplyFx fx = new SimplyFx();
            CopyTo(fx);

            return fx;
        }
        #endregion

        #region Serialize/Deserialize
        public virtual void Serialize(BinaryWriter writer)
        {
            // Byte 0 means there is no lens flare; byte 1 is followed by the lens flare's own
            // serialized bytes.
            if (LensFlare == null) writer.Write((byte)0); else { writer.Write((byte)1); LensFlare.Serialize(writer); }
        }

        public virtual object Deserialize(BinaryReader reader)
        {
            // Any nonzero byte reads a fresh SimplyFxLensFlare; a zero byte leaves the current
            // LensFlare as it was.
            if (reader.ReadByte() != 0) LensFlare = (SimplyFxLensFlare)new SimplyFxLensFlare().Deserialize(reader);

            return this;
        }
        #endregion
    }
    #endregion
}
