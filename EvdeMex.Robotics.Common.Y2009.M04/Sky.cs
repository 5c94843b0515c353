/*
 * Carries sky settings: an optional nested fog object plus texture, material and type strings,
 * with copy, clone and binary-stream support. Serialize writes four entries in order (fog,
 * texture, material, type), each after a presence byte. The fog writes itself inline through its
 * own Serialize, so its bytes sit between its flag and the texture flag. Deserialize must read in
 * the same order, because the stream holds no field names.
 */
using System;
using System.IO;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdeMex.Robotics.Common
{
    #region SimplySky
	/// <summary>
	/// Simply Sky
	/// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Sky")]
	[Description("Environment sky")]
	[XmlRoot("sky", Namespace="http://www.evdemex.example/robotics/common.html")]
	[XmlType("sky", Namespace="http://www.evdemex.example/robotics/common.html")]
    public partial class SimplySky : ICloneable, IDssSerializable
	{
		#region Data
		/// <summary>
		/// Fog
		/// </summary>
        [DataMember]
		[DisplayName("Fog")]
		[Description("Ambient fog")]
		[XmlElement("fog")]
        public EvdeMex.Robotics.Common.SimplySkyFog Fog { get { return fog; } set { fog = value; } }
        EvdeMex.Robotics.Common.SimplySkyFog fog;

		/// <summary>
		/// Texture
		/// </summary>
        [DataMember]
		[DisplayName("Texture")]
		[Description("Sky's texture")]
		[XmlAttribute("texture")]
        public string Texture { get { return texture; } set { texture = value; } }
        string texture;

		/// <summary>
		/// Material
		/// </summary>
        [DataMember]
		[DisplayName("Material")]
		[Description("Sky's material")]
		[XmlAttribute("material")]
        public string Material { get { return material; } set { material = value; } }
        string material;

		/// <summary>
		/// Type
		/// </summary>
        [DataMember]
		[DisplayName("Type")]
		[Description("Sky's type")]
		[XmlAttribute("type")]
        public string Type { get { return type; } set { type = value; } }
        string type;
		#endregion

		#region IDssSerializable Members

		/// <remarks/>
		public virtual object Clone()
		{
			// Clone starts from a default instance, so any field that CopyTo leaves alone keeps
			// its default value.
			SimplySky copy = new SimplySky();
			CopyTo(copy);
			return copy;
		}

		/// <remarks/>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			unchecked
			{
				// The fog flag comes first in the stream, and the fog's own bytes follow only when
				// the flag is 1.
				if (this.Fog != null)
				{
					writer.Write((byte)1);
					((IDssSerializable)this.Fog).Serialize(writer);
				}
				else writer.Write((byte)0);
				if (this.Texture != null)
				{
					writer.Write((byte)1);
					writer.Write(this.Texture);
				}
				else writer.Write((byte)0);
				if (this.Material != null)
				{
					writer.Write((byte)1);
					writer.Write(this.Material);
				}
				else writer.Write((byte)0);
				if (this.Type != null)
				{
					writer.Write((byte)1);
					writer.Write(this.Type);
				}
				else writer.Write((byte)0);
			}
		}

		/// <remarks/>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			unchecked
			{
				// A new SimplySkyFog reads its own bytes from the stream, and the object its
				// Deserialize returns is cast and stored. A zero flag leaves Fog unchanged and
				// moves straight on to the texture flag.
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Fog = (EvdeMex.Robotics.Common.SimplySkyFog)((IDssSerializable)new EvdeMex.Robotics.Common.SimplySkyFog()).Deserialize(reader);
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Texture = reader.ReadString();
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Material = reader.ReadString();
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Type = reader.ReadString();
				return this;
			}
		}
		#endregion
	}
    #endregion
}
