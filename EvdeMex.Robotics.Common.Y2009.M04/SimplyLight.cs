/*
 * Describes a scene light with direction, position and size vectors, a color, a name, a shadow
 * flag and a light type, all exposed to XML and DSS through attributes. Clone fills a new instance
 * through CopyTo. Serialize writes the four object members as a presence byte plus nested bytes,
 * then the optional name, the shadow flag and the type's name. Deserialize reads them back in
 * exactly that order, so adding a field means changing both methods together.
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
    #region SimplyLight

    /// <summary>
    /// Simply light
    /// </summary>
    [XmlRoot("light", Namespace = "http://www.scenes.example/robotics/common.html")]
    [XmlType("light", Namespace = "http://www.scenes.example/robotics/common.html")]
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Light")]
    [Description("A light")]
    public partial class SimplyLight : ICloneable, IDssSerializable
    {
        #region Attributes
        private SimplyVector _direction;
        private SimplyVector _position;
        private SimplyVector _size;
        /// <summary>
        /// Written to XML as the shadows attribute and to the binary form as one byte after the
        /// name.
        /// </summary>
        private bool _castShadows;
        private string _name;
        private SimplyColor _color;
        private SimplyLightType _type;
        #endregion

        #region Properties
        [DisplayName("Direction")]
        [Description("Light's direction")]
        [XmlElement("direction")]
        [DataMember]
        public SimplyVector Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        [DataMember]
        [DisplayName("Position")]
        [Description("Light's position")]
        [XmlElement("position")]
        public SimplyVector Position
        {
            get { return _position; }
            set { _position = value; }
        }

        [DisplayName("Size")]
        [Description("Light's size")]
        [XmlElement("size")]
        [DataMember]
        public SimplyVector Size
        {
            get { return _size; }
            set { _size = value; }
        }

        [XmlAttribute("name")]
        [Description("Light's name")]
        [DataMember]
        [DisplayName("Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        [DisplayName("Shadows")]
        [Description("Cast shadows or not")]
        [XmlAttribute("shadows")]
        public bool CastShadows
        {
            get { return _castShadows; }
            set { _castShadows = value; }
        }

        [DataMember]
        [DisplayName("Color")]
        [Description("Light's color")]
        [XmlElement("color")]
        public SimplyColor Color
        {
            get { return _color; }
            set { _color = value; }
        }

        [DataMember]
        [DisplayName("Type")]
        [Description("Light's type")]
        [XmlAttribute("type")]
        public SimplyLightType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        #endregion

        #region ICloneable Members
        public virtual object Clone()
        {
            SimplyLight light = new SimplyLight();
            CopyTo(light);

            return light;
        }
        #endregion

        #region Serialize/Deserialize
        public virtual void Serialize(BinaryWriter writer)
        {
            // Each object member is written as byte 0 when null, or as byte 1 followed by that
            // member's own Serialize output. Deserialize expects the fixed order Direction,
            // Position, Size, Color.
            if (Direction == null) writer.Write((byte)0); else { writer.Write((byte)1); Direction.Serialize(writer); }
            if (Position == null) writer.Write((byte)0); else { writer.Write((byte)1); Position.Serialize(writer); }
            if (Size == null) writer.Write((byte)0); else { writer.Write((byte)1); Size.Serialize(writer); }
            if (Color == null) writer.Write((byte)0); else { writer.Write((byte)1); Color.Serialize(writer); }

            if (Name == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Name); }
            writer.Write(CastShadows);
            // The type is stored as its enum member name rather than its number. Renaming a
            // SimplyLightType member therefore makes previously written data unreadable.
            writer.Write(Type.ToString()); 
        }

        public virtual object Deserialize(BinaryReader reader)
        {
            // A fresh SimplyVector is read for each present member. When the presence byte is 0,
            // the property keeps whatever value it already had instead of becoming null.
            if (reader.ReadByte() != 0) Direction = (SimplyVector)new SimplyVector().Deserialize(reader);
            if (reader.ReadByte() != 0) Position = (SimplyVector)new SimplyVector().Deserialize(reader);
            if (reader.ReadByte() != 0) Size = (SimplyVector)new SimplyVector().Deserialize(reader);
            if (reader.ReadByte() != 0) Color = (SimplyColor)new SimplyColor().Deserialize(reader);

            if (reader.ReadByte() != 0) Name = (string)reader.ReadString();
            CastShadows = (bool)reader.ReadBoolean();
            
            // Enum.Parse is case-sensitive here and throws ArgumentException when the stored name
            // matches no SimplyLightType member.
            Type = (SimplyLightType)Enum.Parse(typeof(SimplyLightType), reader.ReadString());

            return this;
        }
        #endregion
    }
    #endregion
}
