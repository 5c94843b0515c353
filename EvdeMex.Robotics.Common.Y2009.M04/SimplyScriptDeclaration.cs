using Microsoft.Dss.Core.Attributes;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Dss.Core;
using System.Xml;

namespace EvdeMex.Robotics.Common
{
	/// <summary>
	/// Script declares a name and the content of a script
	/// </summary>
	[DataContract(ExcludeFromProxy = true)]	
	[XmlRoot("script_declaration", Namespace="http://www.evdemex.net/robotics/common.html")]
	[XmlType("script_declaration", Namespace="http://www.evdemex.net/robotics/common.html")]
	[DisplayName("Simply Script Declaration")]
	[Description("Script declaration")]
	public class SimplyScriptDeclaration : ICloneable, IDssSerializable
	{
		/// <summary>
		/// Name attribute, identifier that will be used to refer to this script
		/// </summary>
		private string _name;

		/// <summary>
		/// Script content
		/// </summary>
		private string _content;

		/// <summary>
		/// Name of the script
		/// </summary>
		[DataMember]
		[XmlAttribute("name")]
		[Description("Script's name")]
		[DisplayName("Name")]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Content of the script
		/// </summary>
		[DataMember]
		[XmlAttribute("content")]
		[Description("Script's content")]
		[DisplayName("Content")]
		public string Content
		{
			get { return _content; }
			set { _content = value; }
		}

		/// <summary>
		/// Copies the contents of the current object into the target object.
		/// If the target is not a script declaration, an exception is thrown
		/// </summary>
		/// <param name="target"></param>
		public virtual void CopyTo(IDssSerializable target)
		{
			SimplyScriptDeclaration targetType = target as SimplyScriptDeclaration;
			if (targetType == null)
			{
				// Both placeholders name this type, so the message states the required type, not
				// the type of the target passed in.
				throw new System.ArgumentException(string.Format("CopyTo({0}) requires type {0}", this.GetType().FullName));
			}

			// Strings are immutable, so sharing the references still leaves the copy independent
			// of this object.
			targetType.Name = this.Name;
			targetType.Content = this.Content;
		}

		/// <summary>
		/// Create a copy of this object
		/// </summary>
		/// <returns></returns>
		public virtual object Clone()
		{
			SimplyScriptDeclaration cloning = new SimplyScriptDeclaration();
			this.CopyTo(cloning);

			return (object)cloning;
		}

		/// <summary>
		/// Serialize
		/// </summary>
		/// <param name="writer"></param>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			// Presence bytes keep null apart from an empty string across a round trip. Deserialize
			// reads these two fields in this same order.
			if (this._name == null)
			{
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				writer.Write(this._name);
			}

			if (this._content == null)
			{
				writer.Write((byte)0);
			}
			else
			{
				writer.Write((byte)1);
				writer.Write(this._content);
			}
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			// A presence byte of 0 leaves the property unchanged rather than setting it to null.
			if (reader.ReadByte() != 0)
			{
				this.Name = reader.ReadString();
			}

			if (reader.ReadByte() != 0)
			{
				this.Content = reader.ReadString();
			}

			return this;
		}
	}
}
