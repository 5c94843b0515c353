/*
 * Groups plain sounds, 3D sounds and a manager name, and writes them to or reads them from a
 * binary stream. Both arrays use the same layout: a presence byte, the rank 1 and the length.
 * Then, for each slot, a presence byte is followed by the element's own serialized form. The
 * manager string comes last with its own presence byte. Deserialize reads in exactly this order,
 * so adding a field means changing both methods in step. Clone builds an empty SimplySounds and
 * fills it through CopyTo.
 */
using System;
using System.IO;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdeMex.Robotics.Common
{
    #region SimplySounds
	/// <summary>
	/// Simply Sounds
	/// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Sounds")]
	[Description("Stores normal and 3D sounds")]
	[XmlRoot("sounds", Namespace="http://www.evdemex.example/robotics/common.html")]
	[XmlType("sounds", Namespace="http://www.evdemex.example/robotics/common.html")]
    public partial class SimplySounds : ICloneable, IDssSerializable
	{
		#region Data
		/// <summary>
		/// Sounds
		/// </summary>
        [DataMember]
		[DisplayName("Sounds")]
		[Description("Normal sounds")]
		[XmlElement("sound")]
        public EvdeMex.Robotics.Common.SimplySound[] Sounds { get { return sounds; } set { sounds = value; } }
		EvdeMex.Robotics.Common.SimplySound[] sounds;

		/// <summary>
		/// 3D Sounds
		/// </summary>
        [DataMember]
		[DisplayName("Sounds 3D")]
		[Description("3D sounds")]
		[XmlElement("sound3D")]
        public EvdeMex.Robotics.Common.SimplySound3D[] Sounds3D { get { return sounds3D; } set { sounds3D = value; } }
		EvdeMex.Robotics.Common.SimplySound3D[] sounds3D;

		/// <summary>
		/// Manager
		/// </summary>
        [DataMember]
		[DisplayName("Manager")]
		[Description("Sound manager name")]
		[XmlAttribute("manager")]
        public string Manager { get { return manager; } set { manager = value; } }
        string manager;
		#endregion

		#region IDssSerializable Members

		/// <remarks/>
		public virtual object Clone()
		{
			SimplySounds copy = new SimplySounds();
			CopyTo(copy);
			return copy;
		}

		/// <remarks/>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			unchecked
			{
				if (this.Sounds != null)
				{
					writer.Write((byte)1);
					// Rank and length are Int32 values of four bytes each. With three sounds this
					// part is 01 00 00 00 followed by 03 00 00 00, little-endian as BinaryWriter
					// writes them.
					writer.Write(1);
					writer.Write(this.Sounds.GetLength(0));
					for (int SoundsIter = 0; SoundsIter < this.Sounds.GetLength(0); SoundsIter++)
					{
						// A null entry becomes a single zero byte, so the array keeps its length
						// and positions when it is read back.
						if (this.Sounds[SoundsIter] != null)
						{
							writer.Write((byte)1);
							((IDssSerializable)this.Sounds[SoundsIter]).Serialize(writer);
						}
						else writer.Write((byte)0);
					}
				}
				else writer.Write((byte)0);
				// The 3D array follows the plain one directly, so any change to the first block's
				// layout shifts where this one starts.
				if (this.Sounds3D != null)
				{
					writer.Write((byte)1);
					writer.Write(1);
					writer.Write(this.Sounds3D.GetLength(0));
					for (int SounddIter = 0; SounddIter < this.Sounds3D.GetLength(0); SounddIter++)
					{
						if (this.Sounds3D[SounddIter] != null)
						{
							writer.Write((byte)1);
							((IDssSerializable)this.Sounds3D[SounddIter]).Serialize(writer);
						}
						else writer.Write((byte)0);
					}
				}
				else writer.Write((byte)0);
				if (this.Manager != null)
				{
					writer.Write((byte)1);
					writer.Write(this.Manager);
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
				{
					// SoundsIter container marker
					int dimSounds = reader.ReadInt32();
					// One length is read per rank, and only the first one sizes the array,
					// matching the single dimension that Serialize writes.
					int[] SoundsIterDim = new int[dimSounds];
					for (int SoundsIter = 0; SoundsIter < dimSounds; SoundsIter++)
						SoundsIterDim[SoundsIter] = reader.ReadInt32();
					this.Sounds = new EvdeMex.Robotics.Common.SimplySound[SoundsIterDim[0]];
					for (int SoundsIter = 0; SoundsIter < SoundsIterDim[0]; SoundsIter++)
					{
						// Each non-null slot is rebuilt by a fresh SimplySound reading its own
						// bytes. It must consume exactly what its Serialize wrote, or the next
						// flag is misread.
						if (reader.ReadByte() != 0)	// read if not NULL
							this.Sounds[SoundsIter] = (EvdeMex.Robotics.Common.SimplySound)((IDssSerializable)new EvdeMex.Robotics.Common.SimplySound()).Deserialize(reader);
					}
				}
				if (reader.ReadByte() != 0)	// read if not NULL
				{
					// SounddIter container marker
					int dimSounds3D = reader.ReadInt32();
					int[] SounddIterDim = new int[dimSounds3D];
					for (int SounddIter = 0; SounddIter < dimSounds3D; SounddIter++)
						SounddIterDim[SounddIter] = reader.ReadInt32();
					this.Sounds3D = new EvdeMex.Robotics.Common.SimplySound3D[SounddIterDim[0]];
					for (int SounddIter = 0; SounddIter < SounddIterDim[0]; SounddIter++)
					{
						if (reader.ReadByte() != 0)	// read if not NULL
							this.Sounds3D[SounddIter] = (EvdeMex.Robotics.Common.SimplySound3D)((IDssSerializable)new EvdeMex.Robotics.Common.SimplySound3D()).Deserialize(reader);
					}
				}
				// As with the arrays, a zero flag leaves Manager as it was.
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Manager = reader.ReadString();
				return this;
			}
		}
		#endregion
	}
    #endregion
}
