/*
 * Describes terrain settings: file, height map, material and offset strings, a maximum height with
 * a flag telling whether it was set, and a scale that starts at 1. The MaxHeight setter also
 * raises that flag. For this reason, CopyTo and Deserialize both assign MaxHeight before the flag,
 * so the flag ends up with the source's value. Serialize writes the strings behind presence bytes
 * and the numbers and flag as raw values, and Deserialize reads the same sequence back.
 */
using System;
using System.IO;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdeMex.Robotics.Common
{
    #region SimplyTerrain
	/// <summary>
	/// Simply Terrain
	/// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Terrain")]
	[Description("Simulation complex terrain")]
	[XmlRoot("terrain", Namespace="http://www.evdemex.example/robotics/common.html")]
	[XmlType("terrain", Namespace="http://www.evdemex.example/robotics/common.html")]
    public class SimplyTerrain : ICloneable, IDssSerializable
	{
		/// <summary>
		/// Creates a terrain with a unit scale
		/// </summary>
		public SimplyTerrain()
		{
			// Scale defaults to 1 rather than the float default of 0; CopyTo and Deserialize
			// overwrite it with the source value.
			scale = 1f;
		}

		#region Data
		/// <summary>
		/// File
		/// </summary>
        [DataMember]
		[DisplayName("File")]
		[Description("Terrain's file")]
		[XmlAttribute("file")]
        public string File { get { return file; } set { file = value; } }
        string file;

		/// <summary>
		/// Heightmap
		/// </summary>
        [DataMember]
		[DisplayName("Height Map")]
		[Description("Terrain's height map")]
		[XmlAttribute("heightmap")]
        public string HeightMap { get { return heightMap; } set { heightMap = value; } }
        string heightMap;

		/// <summary>
		/// Material
		/// </summary>
        [DataMember]
		[DisplayName("Material")]
		[Description("Terrain's material")]
		[XmlAttribute("material")]
        public string Material { get { return material; } set { material = value; } }
        string material;

		/// <summary>
		/// Max height
		/// </summary>
        [DataMember]
		[DisplayName("Max Height")]
		[Description("Terrain's maximum height")]
		[XmlAttribute("maxheight")]
        public float MaxHeight { get { return maxHeight; } set { maxHeight = value; maxHeightSpecified = true; } }
        /// <summary>
        /// Assigning through MaxHeight, even with 0, sets maxHeightSpecified to true; writing this
        /// field directly does not change the flag.
        /// </summary>
        float maxHeight;

		/// <summary>
		/// Scale
		/// </summary>
        [DataMember]
		[DisplayName("Scale")]
		[Description("Terrain's scale")]
		[XmlAttribute("scale")]
        public float Scale { get { return scale; } set { scale = value; } }
        float scale;

		/// <summary>
		/// Max height specified
		/// </summary>
        [DataMember]
		[DisplayName("Max Height Specified")]
		[Description("Indicate if MaxHeight has been set")]
		[XmlIgnore]
        public bool MaxHeightSpecified { get { return maxHeightSpecified; } set { maxHeightSpecified = value; } }
        /// <summary>
        /// XmlSerializer uses a property named in this way as the switch for writing the maxheight
        /// attribute, and XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        bool maxHeightSpecified;

		/// <summary>
		/// Offset
		/// </summary>
        [DataMember]
		[DisplayName("Offset")]
		[Description("Terrain's offset")]
		[XmlAttribute("offset")]
        public string Offset { get { return offset; } set { offset = value; } }
        string offset;
		#endregion

		#region IDssSerializable Members

		/// <remarks/>
		public virtual void CopyTo(IDssSerializable target)
		{
			SimplyTerrain targetTyped = target as SimplyTerrain;
			if (targetTyped == null)
				throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
			targetTyped.File = this.File;
			targetTyped.HeightMap = this.HeightMap;
			targetTyped.Material = this.Material;
			// MaxHeight must be copied before MaxHeightSpecified, because its setter forces the
			// flag to true and the line after Scale restores the source's value. Swapping the two
			// lines would mark every copy as specified.
			targetTyped.MaxHeight = this.MaxHeight;
			targetTyped.Scale = this.Scale;
			targetTyped.MaxHeightSpecified = this.MaxHeightSpecified;
			targetTyped.Offset = this.Offset;
		}

		/// <remarks/>
		public virtual object Clone()
		{
			SimplyTerrain copy = new SimplyTerrain();
			CopyTo(copy);
			return copy;
		}

		/// <remarks/>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			unchecked
			{
				if (this.File != null)
				{
					writer.Write((byte)1);
					writer.Write(this.File);
				}
				else writer.Write((byte)0);
				if (this.HeightMap != null)
				{
					writer.Write((byte)1);
					writer.Write(this.HeightMap);
				}
				else writer.Write((byte)0);
				if (this.Material != null)
				{
					writer.Write((byte)1);
					writer.Write(this.Material);
				}
				else writer.Write((byte)0);
				// MaxHeight, Scale and the flag have no presence byte and take four, four and one
				// bytes, in that order.
				writer.Write(this.MaxHeight);
				writer.Write(this.Scale);
				writer.Write(this.MaxHeightSpecified);
				if (this.Offset != null)
				{
					writer.Write((byte)1);
					writer.Write(this.Offset);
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
					this.File = reader.ReadString();
				if (reader.ReadByte() != 0)	// read if not NULL
					this.HeightMap = reader.ReadString();
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Material = reader.ReadString();
				// This follows the same ordering as CopyTo: reading MaxHeight sets the flag to
				// true, and then the stored Boolean replaces it. For example, a terrain with no
				// maximum height reads back with MaxHeight 0 and the flag false.
				this.MaxHeight = reader.ReadSingle();
				this.Scale = reader.ReadSingle();
				this.MaxHeightSpecified = reader.ReadBoolean();
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Offset = reader.ReadString();
				return this;
			}
		}
		#endregion
	}
    #endregion
}
