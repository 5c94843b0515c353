/*
 * Marks a named position: SimplyFlag is a SimplyVector that adds a Name string. CopyTo and Clone
 * copy the coordinates through the base class and then copy the name. The binary form is the base
 * vector's bytes followed by the optional name, so Serialize and Deserialize must keep that same
 * order.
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
    #region SimplyFlag
    [XmlRoot("flag", Namespace = "http://www.scenes.example/robotics/common.html")]
    [XmlType("flag", Namespace = "http://www.scenes.example/robotics/common.html")]
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Flag")]
    [Description("Flag a position in environment")]
    public class SimplyFlag : SimplyVector
    {
        #region Attributes
        private string _name;
        #endregion

        #region Properties
        [DataMember]
        [DisplayName("Name")]
        [Description("Flag's name")]
        [XmlAttribute("name")]
        public string Name
        {
            get {  return _name;  }
            set { _name = value;  }
        }
        #endregion

        #region constructor
        public SimplyFlag(){}

        /// <summary>
        /// The coordinates go to the base vector; only the name is stored here.
        /// </summary>
        public SimplyFlag(string name, float x, float y, float z):
            base(x,y,z)
        {
            _name = name;
        }
        #endregion

        #region Override
        public override void CopyTo(IDssSerializable target)
        {
            SimplyFlag byo = target as SimplyFlag;

            // The as-cast gives null both for a null target and for a target of another type, so
            // either case throws ArgumentException.
            if (byo == null) { throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName); }

            base.CopyTo(target);
            byo.Name = this.Name;
        }

        public override object Clone()
        {
            SimplyFlag m = new SimplyFlag();
            CopyTo(m);
            return m;
        }
        #endregion

        #region Serialize
        public override void Serialize(BinaryWriter writer)
        {
            base.Serialize(writer);

            // A presence byte lets a null name survive the round trip. Null is written as 0 alone;
            // otherwise 1 is followed by BinaryWriter's length-prefixed string, so "A" becomes the
            // bytes 1, 1, 65.
            if (Name == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Name); }
        }

        public override object Deserialize(BinaryReader reader)
        {
            base.Deserialize(reader);

            // A zero byte leaves Name unchanged rather than setting it to null.
            if (reader.ReadByte() != 0) Name = reader.ReadString();

            return this;
        }
        #endregion
    }
    #endregion
}
