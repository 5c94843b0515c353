/*
 * Describes ground settings (texture, material, offset and normal map) and moves them by copy,
 * clone or binary stream. Clone makes an empty instance and lets CopyTo copy all four values.
 * Serialize writes the fields in a fixed order, and Deserialize reads them back in that same
 * order. Each string is preceded by a presence byte, while the float Offset is always written as
 * four bytes with no flag, since it cannot be null.
 */
using System;
using System.IO;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdeMex.Robotics.Common
{
    #region SimplyGround
	/// <summary>
	/// Simply Ground
	/// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Ground")]
	[Description("Ground for environment")]
	[XmlRoot("ground", Namespace="http://www.evdemex.example/robotics/common.html")]
	[XmlType("ground", Namespace="http://www.evdemex.example/robotics/common.html")]
    public class SimplyGround : ICloneable, IDssSerializable
	{
		#region Data
		/// <summary>
		/// Texture
		/// </summary>
        [DataMember]
		[DisplayName("Texture")]
		[Description("Ground texture")]
		[XmlAttribute("texture")]
        public string Texture { get { return texture; } set { texture = value; } }
        string texture;

		/// <summary>
		/// Material
		/// </summary>
        [DataMember]
		[DisplayName("Material")]
		[Description("Ground material")]
		[XmlAttribute("material")]
        public string Material { get { return material; } set { material = value; } }
        string material;

		/// <summary>
		/// Offset
		/// </summary>
        [DataMember]
		[DisplayName("Offset")]
		[Description("Ground offset")]
		[XmlAttribute("offset")]
        public float Offset { get { return offset; } set { offset = value; } }
        float offset;

		/// <summary>
		/// NormalMap
		/// </summary>
        [DataMember]
		[DisplayName("NormalMap")]
		[Description("Ground normalmap")]
		[XmlAttribute("normalmap")]
        public string NormalMap { get { return normalMap; } set { normalMap = value; } }
        string normalMap;
		#endregion

		#region IDssSerializable Members

		/// <remarks/>
		public virtual void CopyTo(IDssSerializable target)
		{
			// A null or wrongly typed target makes the cast give null, so CopyTo throws before
			// changing anything.
			SimplyGround targetTyped = target as SimplyGround;
			if (targetTyped == null)
				throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
			targetTyped.Texture = this.Texture;
			targetTyped.Material = this.Material;
			targetTyped.Offset = this.Offset;
			targetTyped.NormalMap = this.NormalMap;
		}

		/// <remarks/>
		public virtual object Clone()
		{
			SimplyGround copy = new SimplyGround();
			CopyTo(copy);
			return copy;
		}

		/// <remarks/>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			unchecked
			{
				// The layout is a flag byte and then Texture if it is set, the same for Material,
				// then Offset, then a flag and NormalMap. For example, Texture "a", Material null
				// and Offset 0 give flag 1, the length-prefixed "a", flag 0, four zero bytes, and
				// then the NormalMap flag.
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
				writer.Write(this.Offset);
				if (this.NormalMap != null)
				{
					writer.Write((byte)1);
					writer.Write(this.NormalMap);
				}
				else writer.Write((byte)0);
			}
		}

		/// <remarks/>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			unchecked
			{
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Texture = reader.ReadString();
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Material = reader.ReadString();
				// Offset sits between the Material and NormalMap entries with no flag, so reading
				// it out of place would shift every later field.
				this.Offset = reader.ReadSingle();
				if (reader.ReadByte() != 0)	// read if not NULL
					this.NormalMap = reader.ReadString();
				return this;
			}
		}
		#endregion
	}
    #endregion
}
