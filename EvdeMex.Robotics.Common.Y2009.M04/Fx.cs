/*
 * Holds a lens-flare name and moves it between instances or through a binary stream. Clone builds
 * a fresh instance and fills it through CopyTo. Serialize and Deserialize must agree on one
 * layout: a flag byte, then the name only when the flag is 1.
 */
using System;
using System.IO;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdeMex.Robotics.Common
{
    #region SimplyFxLensFlare
	/// <summary>
	/// Simply Lens Flare
	/// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Lens Flare")]
	[Description("Lens flare effect")]
	[XmlRoot("fxlensflare", Namespace="http://www.evdemex.example/robotics/common.html")]
	[XmlType("fxlensflare", Namespace="http://www.evdemex.example/robotics/common.html")]
    public class SimplyFxLensFlare : ICloneable, IDssSerializable
	{
		#region Data
		/// <summary>
		/// Name
		/// </summary>
        [DataMember]
		[DisplayName("Name")]
		[Description("Flare's name")]
		[XmlAttribute("name")]
        public string Name { get { return name; } set { name = value; } }
        string name;
		#endregion

		#region IDssSerializable Members

		/// <remarks/>
		public virtual void CopyTo(IDssSerializable target)
		{
			// The as-cast yields null both for a null target and for one of another type, so both
			// cases end in the ArgumentException below; an instance of a subclass passes.
			SimplyFxLensFlare targetTyped = target as SimplyFxLensFlare;
			if (targetTyped == null)
				throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
			targetTyped.Name = this.Name;
		}

		/// <remarks/>
		public virtual object Clone()
		{
			SimplyFxLensFlare copy = new SimplyFxLensFlare();
			CopyTo(copy);
			return copy;
		}

		/// <remarks/>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			unchecked
			{
				if (this.Name != null)
				{
					writer.Write((byte)1);
					writer.Write(this.Name);
				}
				else writer.Write((byte)0);
			}
		}

		/// <remarks/>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			unchecked
			{
				// A zero flag skips the string read and leaves Name as it was, so reading into a
				// fresh object gives null.
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Name = reader.ReadString();
				return this;
			}
		}
		#endregion
	}
    #endregion
}
