/*
 * Names a trigger region: SimplyTrigger adds a Name string to SimplyEntity. CopyTo and Clone copy
 * the base fields and then the name, and the binary form appends the name, behind a presence byte,
 * after the base entity's bytes.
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
    #region SimplyTrigger
    [XmlRoot("trigger", Namespace = "http://www.scenes.example/robotics/common.html")]
    [XmlType("trigger", Namespace = "http://www.scenes.example/robotics/common.html")]
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Trigger")]
    [Description("A 3D trigger")]
    public class SimplyTrigger : SimplyEntity
    {
        #region Attributes
        private string _name;
        #endregion

        #region Properties
        [DataMember]
        [DisplayName("Name")]
        [Description("Trigger's name")]
        [XmlAttribute("name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #endregion

        #region Override
        public override void CopyTo(IDssSerializable target)
        {
            SimplyTrigger byo = target as SimplyTrigger;

            // A null target and a target of another type both make the as-cast null, so both throw
            // ArgumentException.
            if (byo == null) { throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName); }

            // The base copies the entity fields first; only the name is copied here.
            base.CopyTo(target);
            byo.Name = this.Name;
        }

        public override object Clone()
        {
            SimplyTrigger m = new SimplyTrigger();
            CopyTo(m);
            return m;
        }
        #endregion

        #region Serialize
        public override void Serialize(BinaryWriter writer)
        {
            base.Serialize(writer);

            // Writes 0 for a null name, or 1 followed by the length-prefixed string.
            if (Name == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Name); }
        }

        public override object Deserialize(BinaryReader reader)
        {
            base.Deserialize(reader);

            // A zero byte leaves Name unchanged rather than clearing it.
            if (reader.ReadByte() != 0) Name = reader.ReadString();
            
            return this;
        }
        #endregion
    }
    #endregion
}
