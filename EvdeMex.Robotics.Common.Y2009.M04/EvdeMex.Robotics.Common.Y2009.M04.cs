/*
 * Defines data types that describe physical scene objects: friction materials, 3D entities with
 * position, size and orientation, vectors, quaternions, box shapes with mass, RGBA colors and data
 * maps. Each type is mapped to XML through its attributes, copies itself through CopyTo and Clone,
 * and has a hand-written binary format in Serialize and Deserialize. In that format, every
 * reference-typed member is preceded by a one-byte presence flag, so null survives a round trip,
 * and float fields are written as raw 4-byte values. Derived types call the base method first and
 * then append their own field, so base and derived layouts stay in sequence. Deserialize must read
 * in exactly the order Serialize wrote, because the stream carries no field names or type markers.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.IO;

using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;

namespace EvdeMex.Robotics.Common
{
    /// <summary>
    /// Holds the namespace string that every XmlRoot and XmlType attribute below refers to, so all
    /// these types serialize into one XML namespace.
    /// </summary>
    public sealed class Contract
    {
        [DataMemberAttribute]
        public const string Identifier = "http://www.evdemex.net/robotics/common.html";
    }

    /// <summary>
    /// A named pair of friction coefficients; in XML, name, static and dynamic all appear as
    /// attributes on a single material element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("material", Namespace = Contract.Identifier)]
    [DisplayName("Simply Material")]
    [XmlType("material",Namespace=Contract.Identifier)]
    [DataContract(ExcludeFromProxy = true)]
    [Description("Material for physical object")]
    public class SimplyMaterial : ICloneable, IDssSerializable
    {
        /// <summary>
        /// The friction fields have no range checks, so any float, including negative values or
        /// NaN, is stored as given.
        /// </summary>
        private float _staticFriction;

        private float _dynamicFriction;

        private string _name;

        [DisplayName("Material's name")]
        [Description("Material's name")]
        [DataMember]
        [XmlAttribute("name")]
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }
 
        [DataMember]
         [XmlAttribute("static")]
         [DisplayName("Static Friction")]
         [Description("Static Friction")]
        public float Static
        {
            get
            {
                return this._staticFriction;
            }

            set
            {
                this._staticFriction = value;
            }
        }

         [DataMember]
         [XmlAttribute("dynamic")]
         [DisplayName("Dynamic Friction")]
         [Description("Dynamic Friction")]
        public float Dynamic
        {
            get
            {
                return this._dynamicFriction;
            }

            set
            {
                this._dynamicFriction = value;
            }
        }

        /// <summary>
        /// Copies the three values onto an existing material. The target must be a SimplyMaterial
        /// or a subclass; anything else, including null (because `as` yields null), raises
        /// ArgumentException.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyMaterial material = target as SimplyMaterial;
            if (material == null)
            {
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }

            material.Name = this.Name;
            material.Dynamic = this.Dynamic;
            material.Static = this.Static;
        }

        /// <summary>
        /// Builds an empty material and fills it through CopyTo, so any field added to CopyTo is
        /// cloned too. The result is always a plain SimplyMaterial, even when this instance is a
        /// subclass.
        /// </summary>
        public virtual object Clone()
        {
            SimplyMaterial material = new SimplyMaterial();
            this.CopyTo(material);
            return material;
        }

        #region Custom Serialization
        /// <summary>
        /// Layout is a flag byte, then the length-prefixed name only when the flag is 1, then
        /// Dynamic, then Static. For example, a null name gives 1 + 4 + 4 = 9 bytes. Dynamic is
        /// written before Static even though the properties are declared the other way round, and
        /// Deserialize mirrors that order.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            if (this.Name == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(this.Name);
            }
            
            writer.Write(this.Dynamic);
            writer.Write(this.Static);
        }

        /// <summary>
        /// Reads the same layout back and returns this, which lets callers write `new
        /// X().Deserialize(reader)` in one expression. Any nonzero flag counts as present. When the
        /// flag is 0, Name keeps whatever value it already had, so reading into a reused instance
        /// does not clear it.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            if (reader.ReadByte() != 0)
            {
                this.Name = reader.ReadString();
            } 

            // The order must stay Dynamic then Static. Both are 4-byte floats, so swapping the
            // reads here alone would silently exchange the two friction values.
            this.Dynamic = reader.ReadSingle();
            this.Static = reader.ReadSingle();

            return this;
        }
        #endregion
    }

    [DataContractAttribute(ExcludeFromProxy = true)]
    [XmlRoot("entity",Namespace=Contract.Identifier)]
    [Description("A 3D entity")]
    [XmlType("entity",Namespace=Contract.Identifier)]
    [DisplayName("Simply Entity")]
    public partial class SimplyEntity : ICloneable, IDssSerializable
    {
        /// <summary>
        /// All three parts may be null. The default constructor leaves them null, and Serialize
        /// writes a presence flag for each one.
        /// </summary>
        private SimplyVector _position;

        private SimplyVector _size;

        private SimplyQuaternion _orientation;

        public SimplyEntity()
        {
        }

        /// <summary>
        /// Stores the given references as they are, without copying, so later changes to the passed
        /// vectors show through this entity.
        /// </summary>
        public SimplyEntity(
            SimplyVector position, 
            SimplyVector size, 
            SimplyQuaternion orientation)
        {
            this._position = position;
            this._size = size;
            this._orientation = orientation;
        }

        [DataMember]
        [DisplayName("Position")]
        [Description("Entity position")]
        [XmlElement("position")]
        public SimplyVector Position
        {
            get
            {
                return this._position;
            }

            set
            {
                this._position = value;
            }
        }

        [XmlElement("size")]
        [DataMember]
        [DisplayName("Size")]
        [Description("Entity size")]
        public SimplyVector Size
        {
            get
            {
                return this._size;
            }

            set
            {
                this._size = value;
            }
        }

        [DataMember]
        [DisplayName("Orientation")]
        [Description("Entity orientation")]
        [XmlElement("orientation")]
        public SimplyQuaternion Orientation
        {
            get
            {
                return this._orientation;
            }

            set
            {
                this._orientation = value;
            }
        }

        /// <summary>
        /// Creates an empty entity and delegates filling it to CopyTo. The result is always a plain
        /// SimplyEntity, whatever the runtime type of this instance.
        /// </summary>
        public virtual object Clone()
        {
             SimplyEntity simplyEntity  = new SimplyEntity();
            this.CopyTo(simplyEntity);
            return simplyEntity;
        }

        #region Custom Serialization
        /// <summary>
        /// Writes three sections in a fixed order (Position, Size, Orientation), each a flag byte
        /// followed by the member's own binary form when present. For example, with all three set
        /// the output is (1 + 12) + (1 + 12) + (1 + 16) = 43 bytes; with all three null it is 3
        /// bytes.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            if (this.Position == null)
            {
                writer.Write((byte)0);
            } 
            else
            {
                writer.Write((byte)1);
                this.Position.Serialize(writer);
            }

            if (this.Size == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                this.Size.Serialize(writer);
            }

            if (this.Orientation == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                this.Orientation.Serialize(writer);
            }
        }

        /// <summary>
        /// Mirrors the write order. For each present member it creates a new object and assigns it,
        /// so previously held references are replaced rather than mutated. A member whose flag is 0
        /// is left as it was.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            if (reader.ReadByte() != 0)
            {
                this.Position = (SimplyVector)new SimplyVector().Deserialize(reader);
            }
            if (reader.ReadByte() != 0)
            {
                this.Size = (SimplyVector)new SimplyVector().Deserialize(reader);
            }
            if (reader.ReadByte() != 0)
            {
                // Orientation must be read as a SimplyQuaternion so that the fourth float (W) is
                // consumed. Reading it as a SimplyVector would leave 4 bytes unread and shift
                // every field that follows.
                this.Orientation = (SimplyQuaternion)new SimplyQuaternion().Deserialize(reader);
            }

            return this;
        }
        #endregion
    }

    /// <summary>
    /// A mutable three-component float vector, written in XML as x, y and z attributes on one
    /// element.
    /// </summary>
    [DisplayName("Simply Vector")]
    [XmlType("vector", Namespace = Contract.Identifier)]
    [XmlRoot("vector", Namespace = Contract.Identifier)]
    [DataContract(ExcludeFromProxy = true)]
    [Description("A classic vector")]
    public class SimplyVector : ICloneable, IDssSerializable
    {
        private float _x;

        private float _y;

        private float _z;

        public SimplyVector()
        {
        }

        public SimplyVector(float x, float y, float z)
        {
            this._x = x;
            this._y = y;
            this._z = z;
        }
        
        [DataMember]
        [XmlAttribute("x")]
        public float X
        {
            get
            {
                return this._x;
            }

            set
            {
                this._x = value;
            }
        }

        [DataMember]
        [XmlAttribute("y")]
        public float Y
        {
            get
            {
                return this._y;
            }

            set
            {
                this._y = value;
            }
        }

        [DataMember]
        [XmlAttribute("z")]
        public float Z
        {
            get
            {
                return this._z;
            }

            set
            {
                this._z = value;
            }
        }

        /// <summary>
        /// Adds component-wise into a new instance and leaves both operands unchanged; (1,2,3) +
        /// (4,5,6) gives (5,7,9). The result is always a SimplyVector, so adding two quaternions
        /// drops W.
        /// </summary>
        public static SimplyVector operator +(SimplyVector v1, SimplyVector v2)
        {
            return new SimplyVector(v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z);
        }

        /// <summary>
        /// Subtracts component-wise into a new instance; (4,5,6) - (1,2,3) gives (3,3,3).
        /// </summary>
        public static SimplyVector operator -(SimplyVector v1, SimplyVector v2)
        {
            return new SimplyVector(v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z);
        }

        /// <summary>
        /// Only the scalar-on-the-left form is declared, so `2f * v` compiles but `v * 2f` does
        /// not. For example, 2 * (1,2,3) gives (2,4,6).
        /// </summary>
        public static SimplyVector operator *(float scalar, SimplyVector v) 
        {
            return new SimplyVector(v.X * scalar, v.Y * scalar, v.Z * scalar);
        }

        /// <summary>
        /// Accepts any SimplyVector, including a SimplyQuaternion. In that case only X, Y and Z
        /// change and W is left untouched, which is how SimplyQuaternion.CopyTo reuses this method
        /// for the shared components.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyVector simplyVector = target as SimplyVector;
            if (simplyVector == null)
            {
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }
            
            simplyVector.X = this.X;
            simplyVector.Y = this.Y;
            simplyVector.Z = this.Z;
        }

        /// <summary>
        /// Virtual, and SimplyQuaternion overrides it, so cloning a quaternion through a
        /// SimplyVector reference still keeps W.
        /// </summary>
        public virtual object Clone()
        {
            SimplyVector v = new SimplyVector();
            this.CopyTo(v);
            return v;
        }

        #region Custom Serialization
        /// <summary>
        /// Writes exactly 12 bytes (X, Y, Z) with no flag or type marker, so the reader must
        /// already know which type follows.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(this.X);
            writer.Write(this.Y);
            writer.Write(this.Z);
        }

        /// <summary>
        /// Reads three floats in the write order. BinaryReader throws EndOfStreamException if fewer
        /// than 12 bytes remain.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            this.X = reader.ReadSingle();
            this.Y = reader.ReadSingle();
            this.Z = reader.ReadSingle();
            return this;
        }
        #endregion
    }

    /// <summary>
    /// Keeps X, Y and Z in the vector base and adds W. Because it is a SimplyVector, it can be
    /// passed wherever a vector is expected.
    /// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [XmlType("quaternion", Namespace = Contract.Identifier)]
    [DisplayName("Simply Quaternion")]
    [XmlRoot("quaternion", Namespace = Contract.Identifier)]
    [Description("Classic quaternion")]
    public class SimplyQuaternion : SimplyVector
    {
        private float _w;
        public SimplyQuaternion()
        {
        }

        public SimplyQuaternion(float x, float y , float z , float w)
            : base(x, y, z)
        {
            this._w = w;
        }

        [DataMember]
        [XmlAttribute("w")]
        public float W
        {
            get
            {
                return this._w;
            }

            set
            {
                this._w = value;
            }
        }

        /// <summary>
        /// Checks the target type here because the base accepts any vector; a plain SimplyVector
        /// target is rejected even though the base would take it. The base call then copies X, Y
        /// and Z, and W is copied last.
        /// </summary>
        public override void CopyTo(IDssSerializable target)
        {
            SimplyQuaternion simplyQuaternion = target as SimplyQuaternion;
            if (simplyQuaternion == null)
            {
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }

            base.CopyTo(target);
            simplyQuaternion.W = this.W;
        }

        public override object Clone()
        {
            SimplyQuaternion simplyQuaternion = new SimplyQuaternion();
            this.CopyTo(simplyQuaternion);
            return simplyQuaternion;
        }

        #region Custom Serialization
        /// <summary>
        /// Writes the base's 12 bytes and then W, for 16 bytes in total with W at the end.
        /// </summary>
        public override void Serialize(BinaryWriter writer)
        {
            base.Serialize(writer);
            writer.Write(this.W);
        }

        /// <summary>
        /// The base reads the three vector floats first, then W is read, matching the write order.
        /// </summary>
        public override object Deserialize(BinaryReader reader)
        {
             base.Deserialize(reader);
            this.W = reader.ReadSingle();
            return this;
        }
        #endregion

    }

    /// <summary>
    /// An entity with a mass. Mass is an XML attribute, while the inherited position, size and
    /// orientation are child elements.
    /// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Boxshape")]
    [XmlRoot("boxshape", Namespace = Contract.Identifier)]
    [XmlType("boxshape", Namespace = Contract.Identifier)]
    [Description("Boxshape for physical object")]
    public class SimplyBoxshape : SimplyEntity
    {
        private float _mass;

        public SimplyBoxshape()
        {
        }

        /// <summary>
        /// Passes the vector and quaternion references to the base unchanged, then stores the mass.
        /// </summary>
        public SimplyBoxshape(
            SimplyVector position,
            SimplyVector size,
            SimplyQuaternion orientation,
            float mass)
            : base(position, size, orientation)
        {
            this._mass = mass;
        }

        [DataMember]
        [XmlAttribute("mass")]
        [DisplayName("Mass")]
        [Description("Boxshape's mass")]
        public float Mass
        {
            get
            {
                return this._mass;
            }

            set
            {
                this._mass = value;
            }
        }

        /// <summary>
        /// Rejects targets that are not box shapes before the base call copies the inherited
        /// members, then copies Mass.
        /// </summary>
        public override void CopyTo(IDssSerializable target)
        {
            SimplyBoxshape simplyBoxshape = target as SimplyBoxshape;
            if (simplyBoxshape == null)
            {
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }

            base.CopyTo(target);
            simplyBoxshape.Mass = this.Mass;

        }

        public override object Clone()
        {
            SimplyBoxshape simplyBoxshape = new SimplyBoxshape();
            this.CopyTo(simplyBoxshape);
            return simplyBoxshape;
        }

        #region Custom Serialization
        /// <summary>
        /// Writes the entity layout first and then the 4-byte Mass. For example, with all three
        /// entity members set the output is 43 + 4 = 47 bytes.
        /// </summary>
        public override void Serialize(BinaryWriter writer)
        {
            base.Serialize(writer);
            writer.Write(this.Mass);
        }

        /// <summary>
        /// The base must read its flagged sections before Mass, because Mass sits after them in the
        /// stream.
        /// </summary>
        public override object Deserialize(BinaryReader reader)
        {
            base.Deserialize(reader);
            this.Mass = reader.ReadSingle();
            return this;
        }
        #endregion
    }

    /// <summary>
    /// Four float channels stored exactly as given, with no clamping to any range.
    /// </summary>
    [DisplayName("Simply Color")]
    [Description("A rgb alpha color")]
    [XmlType("color", Namespace = Contract.Identifier)]
    [DataContract(ExcludeFromProxy = true)]
    [XmlRoot("color", Namespace = Contract.Identifier)]
    public class SimplyColor : ICloneable, IDssSerializable
    {
        private float _r;

        private float _g;

        private float _b;

        private float _alpha;

        public SimplyColor()
        {
        }

        public SimplyColor(float r, float g, float b,float alpha) 
        {
            this._r = r;
            this._g = g;
            this._b = b;
            this._alpha = alpha;
        }

        [DataMember]
        [XmlAttribute("r")]
        [DisplayName("R")]
        [Description("Red intensity")]
        public float R
        {
            get
            {
                return this._r;
            }

            set
            {
                this._r = value;
            }
        }

        [DataMember]
        [XmlAttribute("g")]
        [DisplayName("G")]
        [Description("Green intensity")]
        public float G
        {
            get
            {
                return this._g;
            }

            set
            {
                this._g = value;
            }
        }

        [DataMember]
        [XmlAttribute("b")]
        [DisplayName("B")]
        [Description("Blue intensity")]
        public float B
        {
            get
            {
                return this._b;
            }

            set
            {
                this._b = value;
            }
        }

        [DataMember]
        [XmlAttribute("alpha")]
        [DisplayName("Alpha")]
        [Description("Transparency value")]
        public float Alpha
        {
            get
            {
                return this._alpha;
            }

            set
            {
                this._alpha = value;
            }
        }

        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyColor simplyColor = target as SimplyColor;
            if (simplyColor == null)
            {
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }
            
            simplyColor.R = this.R;
            simplyColor.G = this.G;
            simplyColor.B = this.B;
            simplyColor.Alpha = this.Alpha;
        }

        public virtual object Clone()
        {
            SimplyColor simplyColor = new SimplyColor();
            this.CopyTo(simplyColor);
            return simplyColor;

        }

        #region Custom Serialization
        /// <summary>
        /// Writes 16 bytes in the order R, G, B, Alpha, with no flag because all four are value
        /// types.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(this.R);
            writer.Write(this.G);
            writer.Write(this.B);
            writer.Write(this.Alpha);
        }

        /// <summary>
        /// Reads the four channels in the same order they were written.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            this.R = reader.ReadSingle();
            this.G = reader.ReadSingle();
            this.B = reader.ReadSingle();
            this.Alpha = reader.ReadSingle();
            return this;
        }
        #endregion
    }

    [DisplayName("Simply Data Map")]
    [XmlRoot("datamap", Namespace = Contract.Identifier)]
    [DataContract(ExcludeFromProxy = true)]
    [Description("A 3D data map put on environment")]
    [XmlType("datamap", Namespace = Contract.Identifier)]
    public partial class SimplyDataMap : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Position, Id and File may be null and carry presence flags in the binary form. Scale,
        /// Type and Mode are value types that start at their default values.
        /// </summary>
        private SimplyVector _position;
        
        private string _id;

        private float _scale;

        private string _file;

        private SimplyDataMapType _type;

        private SimplyDataMapMode _mode;

        public SimplyDataMap()
        {
        }

        [DataMember]
        [XmlElement("position")]
        [DisplayName("Position")]
        [Description("Datamap position")]
        public SimplyVector Position
        {
            get
            {
                return this._position;
            }

            set
            {
                this._position = value;
            }
        }

        [XmlAttribute("id")]
        [DisplayName("Id")]
        [DataMember]
        [Description("Datamap's id")]
        public string Id
        {
            get
            {
                return this._id;
            }

            set
            {
                this._id = value;
            }
        }

        [DataMember]
        [DisplayName("Scale")]
        [Description("Datamap scale")]
        [XmlAttribute("scale")]
        public float Scale
        {
            get
            {
                return this._scale;
            }

            set
            {
                this._scale = value;
            }
        }

        [XmlAttribute("file")]
        [DataMember]
        [DisplayName("File")]
        [Description("Data File")]
        public string File
        {
            get
            {
                return this._file;
            }

            set
            {
                this._file = value;
            }
        }

        [XmlAttribute("type")]
        [DataMember]
        [DisplayName("Type")]
        [Description("Datamap's type")]
        public SimplyDataMapType Type
        {
            get
            {
                return this._type;
            }

            set
            {
                this._type = value;
            }
        }

        [XmlAttribute("mode")]
        [DataMember]
        [DisplayName("Mode")]
        [Description("Datamap's mode")]
        public SimplyDataMapMode Mode
        {
            get
            {
                return this._mode;
            }

            set
            {
                this._mode = value;
            }
        }

        /// <summary>
        /// Creates an empty data map and fills it through CopyTo; the result is always a plain
        /// SimplyDataMap.
        /// </summary>
        public virtual object Clone()
        {
            SimplyDataMap simplyDataMap = new SimplyDataMap();
            this.CopyTo(simplyDataMap);
            return simplyDataMap;
        }

        #region Custom Serialization
        /// <summary>
        /// The read order is Position (flag, then 12 bytes), Id (flag, then string), Scale, File
        /// (flag, then string), then the Type and Mode names. Absent Position, Id or File keep
        /// their current values.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            if (reader.ReadByte() != 0)
            {
                this.Position = (SimplyVector)new SimplyVector().Deserialize(reader);
            }

            if (reader.ReadByte() != 0)
            {
                this.Id = reader.ReadString();
            }

            this.Scale = reader.ReadSingle();

            if (reader.ReadByte() != 0)
            {
                this.File = reader.ReadString();
            }

            // The enums are read back as names. Enum.Parse throws ArgumentException when the
            // string matches no member, so a stream written with a member name that no longer
            // exists fails here.
            this.Type = (SimplyDataMapType)Enum.Parse(typeof(SimplyDataMapType), reader.ReadString());
            this.Mode = (SimplyDataMapMode)Enum.Parse(typeof(SimplyDataMapMode), reader.ReadString());

            return this;
        }

        /// <summary>
        /// For example, with Position set, Id "a" and File null, the bytes before the enum names
        /// are (1 + 12) + (1 + 1 + 1) + 4 + 1 = 21, and each enum name then follows as a
        /// length-prefixed string.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            if (this.Position == null)
            {
                writer.Write((byte)0);
            } else
            {
                writer.Write((byte)1);
                this.Position.Serialize(writer);
            }

            if (this.Id == null)
            {
                writer.Write((byte)0);
            } else
            {
                writer.Write((byte)1);
                writer.Write(this.Id);
            }

            writer.Write(this.Scale);

            if (this.File == null)
            {
                writer.Write((byte)0);
            } else
            {
                writer.Write((byte)1);
                writer.Write(this.File);
            }

            // Enums are written as their ToString names rather than as numbers. Changing a
            // member's numeric value therefore leaves the stream unchanged, but renaming a member
            // does not.
            writer.Write(this.Type.ToString());
            writer.Write(this.Mode.ToString());
        }
        #endregion
        
    }
}
