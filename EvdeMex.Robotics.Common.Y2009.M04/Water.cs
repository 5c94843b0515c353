/*
 * Extends SimplyVector with a texture and an entity name, running every copy and stream operation
 * on the base class first. CopyTo copies the base fields before its own. Serialize writes the base
 * bytes before the two flagged strings, so Deserialize must let the base read its part before
 * reading Texture and Entity.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdeMex.Robotics.Common
{
    #region SimplyWater
	/// <summary>
	/// Simply Water
	/// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Water")]
	[Description("Water entity")]
	[XmlRoot("water", Namespace="http://www.evdemex.example/robotics/common.html")]
	[XmlType("water", Namespace="http://www.evdemex.example/robotics/common.html")]
    public class SimplyWater : SimplyVector
    {
        #region Data
		/// <summary>
		/// Texture
		/// </summary>
        [DataMember]
		[DisplayName("Texture")]
		[Description("Water's texture")]
		[XmlAttribute("texture")]
        public string Texture { get { return texture; } set { texture = value; } }
        string texture;

		/// <summary>
		/// Entity
		/// </summary>
        [DataMember]
		[DisplayName("Entity")]
		[Description("Base entity")]
		[XmlAttribute("entity")]
        public string Entity { get { return entity; } set { entity = value; } }
        string entity;
		#endregion

		#region IDssSerializable Members

		/// <remarks/>
		public override void CopyTo(IDssSerializable target)
		{
			SimplyWater targetTyped = target as SimplyWater;
			if (targetTyped == null)
				throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
			// Passing the typed target lets the base copy its own fields. A SimplyVector that is
			// not a SimplyWater has already been rejected above, before any field changes.
			base.CopyTo(targetTyped);
			targetTyped.Texture = this.Texture;
			targetTyped.Entity = this.Entity;
		}

		/// <remarks/>
		public override object Clone()
		{
			// Creating a SimplyWater here, not the base type, is what lets this CopyTo accept the
			// copy.
			SimplyWater copy = new SimplyWater();
			CopyTo(copy);
			return copy;
		}

		/// <remarks/>
		public override void Serialize(System.IO.BinaryWriter writer)
		{
                
                base.Serialize(writer);
			unchecked
			{
				if (this.Texture != null)
				{
					writer.Write((byte)1);
					writer.Write(this.Texture);
				}
				else writer.Write((byte)0);
				if (this.Entity != null)
				{
					writer.Write((byte)1);
					writer.Write(this.Entity);
				}
				else writer.Write((byte)0);
			}
		}

		/// <remarks/>
		public override object Deserialize(System.IO.BinaryReader reader)
		{
                // The base part's bytes come first in the stream, so this call must run before the
                // string flags are read.
                base.Deserialize(reader);
			unchecked
			{
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Texture = reader.ReadString();
				if (reader.ReadByte() != 0)	// read if not NULL
					this.Entity = reader.ReadString();
				return this;
			}
		}
		#endregion
	}
    #endregion
}
