/*
 * Defines the data types that describe a simulated world: light kinds, data map modes, HUD
 * elements, sphere physics shapes, fog and sounds. XML attributes on every type and property set
 * how each one maps to and from an XML document. Each class also offers CopyTo, Clone, Serialize
 * and Deserialize for DSS copying and binary transfer. Clone builds a blank instance and fills it
 * through the virtual CopyTo. Serialize writes fields in a fixed order, marking nullable
 * references with a presence byte. Deserialize reads them back in the same order, and derived
 * classes handle their base's bytes before their own.
 */
using System;

using System.ComponentModel;
using System.IO;
using System.Xml;

using System.Xml.Serialization;
using System.Security.Permissions;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core;
namespace EvdeMex.Robotics.Common
{
    #region light
    /// <summary>
    /// Light kinds. XmlEnum maps each member to a lower-case token, so "omni" in an XML document
    /// reads as Omni and writes back as "omni".
    /// </summary>
    [DataContract(ExcludeFromProxy = true)]
    public enum SimplyLightType
    {
        [XmlEnum("directional")]
        Directional,

        [XmlEnum("omni")]
        Omni,

        [XmlEnum("spot")]
        Spot

    }
    #endregion

    #region Data Map
    /// <summary>
    /// Data map modes. The XmlEnum tokens set the XML spelling independently of the member names,
    /// so renaming a member while keeping its token leaves existing XML readable.
    /// </summary>
    [DataContract(ExcludeFromProxy = true)]
    public enum SimplyDataMapMode
    {
        [XmlEnum("Single")]
        Single,

        [XmlEnum("Tile")]
        Tile

    }
    /// <summary>
    /// Only one data map kind is defined; its XML token matches the member name.
    /// </summary>
    [DataContract(ExcludeFromProxy = true)]
    public enum SimplyDataMapType
    {
        [XmlEnum("SimpleBitmap")]
        SimpleBitmap
    }

    #endregion
    #region hud element
    ///<summary>
    /// Hud element
    ///</summary>
    [DataContract(ExcludeFromProxy = true)]
    [Description("A hud elements")]
    [DisplayName("Simply Hud Element")]
    [XmlRoot("hudelement", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    [XmlType("hudelement", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    public class SimplyHudElement : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Name
        /// </summary>
        private string name;
        /// <summary>
        /// Location
        /// </summary>
        private string location;
        /// <summary>
        /// Animation
        /// </summary>
        private string animation;
        /// <summary>
        /// File
        /// </summary>
        private string file;
        #region properties
        /// <summary>
        /// Element's name
        /// </summary>
        [DataMember()]
        [Description("Element's name")]
        [DisplayName("Name")]
        [XmlAttribute("name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        [DataMember()]
        [Description("Element's location")]
        [DisplayName("Location")]
        [XmlAttribute("location")]
        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        [DataMember()]
        [Description("Animation's animation")]
        [DisplayName("Name")]
        [XmlAttribute("animation")]
        public string Animation
        {
            get { return animation; }
            set { animation = value; }
        }
        [DataMember()]
        [Description("Element's file")]
        [DisplayName("File")]
        [XmlAttribute("file")]
        public string File
        {
            get { return file; }
            set { file = value; }
        }
        #endregion
        #region methods

        /// <summary>
        /// Copies the four string references onto the target. Strings are immutable, so sharing
        /// them gives an independent copy. A target that is not a SimplyHudElement or subclass
        /// throws ArgumentException before any field is written. A subclass that overrides this and
        /// calls it keeps these four fields copied.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyHudElement targetCast = target as SimplyHudElement;
            if (targetCast == null)
            {
                throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }
            targetCast.Name = Name;
            targetCast.Location = Location;
            targetCast.Animation = Animation;
            targetCast.File = File;
        }

        /// <summary>
        /// Creates a plain SimplyHudElement and fills it through the virtual CopyTo. A subclass
        /// that overrides CopyTo with its own type check would throw here, so such a subclass must
        /// also override Clone, as the other classes below do.
        /// </summary>
        public virtual object Clone()
        {
            SimplyHudElement newCopy = new SimplyHudElement();
            CopyTo(newCopy);
            return newCopy;
        }
        /// <summary>
        /// Each string is written as a presence byte, 0 for null or 1 for set, followed only when
        /// set by BinaryWriter's length-prefixed UTF-8 string. Example: Name "a" with the other
        /// three null gives bytes 01 01 61 00 00 00. The field order must match Deserialize
        /// exactly.
        /// </summary>
        public virtual void Serialize( BinaryWriter writer )
        {
            if ( Name == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(Name);
            }
            if ( Location == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(Location);
            }
            if ( Animation == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(Animation);
            }
            if ( File == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(File);
            }
        }
        /// <summary>
        /// Reads the four flag and string pairs in the order Serialize wrote them, and any non-zero
        /// flag counts as present. A zero flag leaves the field unchanged instead of setting null,
        /// so reading into a reused object keeps its earlier value. Returns this so callers can
        /// cast the result in one expression.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            if (reader.ReadByte() != (byte)0)
            {
                Name = reader.ReadString();
            }
            if (reader.ReadByte() != (byte)0)
            {
                Location = reader.ReadString();
            }
            if (reader.ReadByte() != (byte)0)
            {
                Animation = reader.ReadString();
            }
            if (reader.ReadByte() != (byte)0)
            {
                File = reader.ReadString();
            }
            return this;
        }
        #endregion
    }
    #endregion

    #region vector sphere
    ///<summary>
    /// Sphere shape
    ///</summary>
    [DataContract(ExcludeFromProxy = true)]
    [Description("Sphereshape for physical object")]
    [DisplayName("Simply Sphereshape")]
    [XmlRoot("sphereshape", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    [XmlType("sphereshape", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    public class SimplySphereshape :SimplyEntity
    {
        /// <summary>
        /// Mass
        /// </summary>
        private float mass;
        /// <summary>
        /// Sphere
        /// </summary>
        public SimplySphereshape()
        {
        }
        /// <summary>
        /// Sphere
        /// </summary>
        public SimplySphereshape(SimplyVector position, float size, float mass)
            : base(position, new SimplyVector(size, size, size), new SimplyQuaternion())
        { 
            // The constructor passes the single size to the base as all three components of a new
            // vector, and a default-constructed quaternion as the third argument. Only the mass is
            // stored by this class.
            this.mass = mass;
        }
        /// <summary>
        /// Mass
        /// </summary>
        [DataMember()]
        [Description("Sphere's mass")]
        [DisplayName("Mass")]
        [XmlAttribute("mass")]
        public float Mass
        {
            get { return mass; }
            set { mass = value; }
        }
        #region methods

        /// <summary>
        /// The type check runs before anything is copied, so a wrong target fails with no partial
        /// copy. The base then copies its own fields, and the mass is added last.
        /// </summary>
        public override void CopyTo(IDssSerializable target)
        {
            SimplySphereshape targetCast = target as SimplySphereshape;
            if (targetCast == null)
            {
                throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }
            base.CopyTo(target);
            targetCast.Mass = Mass;
        }

        /// <summary>
        /// Creates a SimplySphereshape so that the cast in the overridden CopyTo succeeds.
        /// </summary>
        public override object Clone()
        {
            SimplySphereshape newCopy = new SimplySphereshape();
            CopyTo(newCopy);
            return newCopy;
        }
        /// <summary>
        /// The layout is the base entity's bytes followed by the mass as a four-byte float.
        /// Deserialize reads them in that order, so a new field must be appended after the base
        /// call in both methods.
        /// </summary>
        public override void Serialize( BinaryWriter writer )
        {
            base.Serialize(writer);
            writer.Write(Mass);
        }
        /// <summary>
        /// The base must consume its own bytes first, so that ReadSingle lands on the four bytes
        /// Serialize wrote for the mass.
        /// </summary>
        public override object Deserialize(BinaryReader reader)
        {
            base.Deserialize(reader);
            Mass = reader.ReadSingle();
            return this;
        }
        #endregion
    }

    #endregion
    #region physic shapes
    ///<summary>
    /// Physic shapes
    ///</summary>
    [DataContract(ExcludeFromProxy = true)]
    [Description("Physic shape for physical object")]
    [DisplayName("Simply Physic shape")]
    [XmlRoot("physics", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    [XmlType("physics", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    public partial class SimplyPhysics :ICloneable, IDssSerializable
    {
        /// <summary>
        /// Boxes
        /// </summary>
        private SimplyBoxshape[] boxshapes;
        /// <summary>
        /// Sphere
        /// </summary>
        private SimplySphereshape[] sphereshapes;
        #region properties
        /// <summary>
        /// Boxes
        /// </summary>
        [DataMember()]
        [Description("Physic shape (box)")]
        [DisplayName("BoxShape")]
        [XmlElement("boxshape")]
        public SimplyBoxshape[] BoxShapes
        {
            get { return boxshapes; }
            set { boxshapes = value; }
        }
        /// <summary>
        /// Sphere
        /// </summary>
        [DataMember()]
        [Description("Physic shape (shpere)")]
        [DisplayName("SphereShape")]
        [XmlElement("sphereshape")]

        public SimplySphereshape[] SphereShapes
        {
            get { return sphereshapes; }
            set { sphereshapes = value; }
        }
        #endregion
        #region methods
        /// <summary>
        /// Creates a blank SimplyPhysics and relies on CopyTo to fill in this object's shape
        /// arrays.
        /// </summary>
        public virtual object Clone()
        {
            SimplyPhysics newCopy = new SimplyPhysics();
            CopyTo(newCopy);
            return newCopy;
        }
        /// <summary>
        /// Each array is written as a presence byte, then the int 1 as a dimension count, then the
        /// length. Each element follows as its own presence byte plus, if present, that element's
        /// Serialize output. Example: two boxes with the second null give 01, int 1, int 2, 01, box
        /// bytes, 00. The counter i is reused for the sphere loop.
        /// </summary>
        public virtual void Serialize( BinaryWriter writer )
        {
            int i;
            if ( BoxShapes == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // Deserialize reads this count to learn how many dimension lengths follow; one is
                // written because the arrays are one-dimensional.
                writer.Write(1);
                // For a one-dimensional array, GetLength(0) equals Length.
                writer.Write(BoxShapes.GetLength(0));
                for (i = 0; i < BoxShapes.GetLength(0); i = i + 1)
                {
                    if ( BoxShapes[i] == null)
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        ((IDssSerializable)BoxShapes[i]).Serialize(writer);
                    }
                }
            }
            if ( SphereShapes == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(1);
                writer.Write(SphereShapes.GetLength(0));
                for (i = 0; i < SphereShapes.GetLength(0); i = i + 1)
                {
                    if ( SphereShapes[i] == null)
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        ((IDssSerializable)SphereShapes[i]).Serialize(writer);
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors Serialize: it reads the dimension count, reads that many lengths, and sizes each
        /// array from the first length. When an array's presence byte is zero, the property keeps
        /// whatever it held before the call.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            if (reader.ReadByte() != (byte)0)
            {
                int boxshapesArrayLenLen = reader.ReadInt32();
                int[] boxshapesArrayLen = new int[boxshapesArrayLenLen];
                for (int boxshapesArrayLenIdx = 0; boxshapesArrayLenIdx < boxshapesArrayLenLen; boxshapesArrayLenIdx = boxshapesArrayLenIdx + 1)
                {
                    boxshapesArrayLen[boxshapesArrayLenIdx] = reader.ReadInt32();
                }
                // Elements whose flag is zero stay null in the new array, matching the 0 that
                // Serialize writes for null entries.
                BoxShapes = new SimplyBoxshape[boxshapesArrayLen[0]];
                for (int i = 0; i < boxshapesArrayLen[0]; i = i + 1)
                {
                    if (reader.ReadByte() != (byte)0)
                    {
                        // Each present element is read into a new SimplyBoxshape. Its Deserialize
                        // must consume exactly the bytes its Serialize wrote, or every later field
                        // in the stream is misread.
                        BoxShapes[i] = (SimplyBoxshape)(((IDssSerializable)new SimplyBoxshape()).Deserialize(reader));
                    }
                }
            }
            // The sphere array follows the box array with the same flag, count, length and
            // per-element layout.
            if (reader.ReadByte() != (byte)0)
            {
                int sphereshapesArrayLenLen = reader.ReadInt32();
                int[] sphereshapesArrayLen = new int[sphereshapesArrayLenLen];
                for (int sphereshapesArrayLenIdx = 0; sphereshapesArrayLenIdx < sphereshapesArrayLenLen; sphereshapesArrayLenIdx = sphereshapesArrayLenIdx + 1)
                {
                    sphereshapesArrayLen[sphereshapesArrayLenIdx] = reader.ReadInt32();
                }
                SphereShapes = new SimplySphereshape[sphereshapesArrayLen[0]];
                for (int i = 0; i < sphereshapesArrayLen[0]; i = i + 1)
                {
                    if (reader.ReadByte() != (byte)0)
                    {
                        // A sphere's payload is its base entity bytes followed by its float mass,
                        // read by SimplySphereshape.Deserialize.
                        SphereShapes[i] = (SimplySphereshape)(((IDssSerializable)new SimplySphereshape()).Deserialize(reader));
                    }
                }
            }
            return this;
        }
        #endregion
    }

    #endregion
    #region sky fog
    ///<summary>
    /// Fog
    ///</summary>
    [DataContract(ExcludeFromProxy = true)]
    [Description("Ambiant fog")]
    [DisplayName("Simply Sky Fog")]
    [XmlRoot("fog", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    [XmlType("fog", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    public class SimplySkyFog : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Ambiant color;
        /// </summary>
        private float r;
        /// <summary>
        /// Ambiant color;
        /// </summary>
        private float g;
        /// <summary>
        /// Ambiant color;
        /// </summary>
        private float b;
        /// <summary>
        /// Fog start
        /// </summary>
        private float start;
        /// <summary>
        /// Fog end
        /// </summary>
        private float end;
        #region properties
        /// <summary>
        /// Ambiant color red
        /// </summary>
        [DataMember()]
        [Description("Sky fog red color")]
        [DisplayName("Red")]
        [XmlAttribute("r")]
        public float R
        {
            get { return r; }
            set { r = value; }
        }
        /// <summary>
        /// Ambiant color green
        /// </summary>
        [DataMember()]
        [Description("Sky fog green color")]
        [DisplayName("Green")]
        [XmlAttribute("g")]
        public float G
        {
            get { return g; }
            set { g = value; }
        }
        /// <summary>
        /// Ambiant color blue
        /// </summary>
        [DataMember()]
        [Description("Sky fog blue color")]
        [DisplayName("Blue")]
        [XmlAttribute("b")]
        public float B
        {
            get { return b; }
            set { b = value; }
        }
        /// <summary>
        /// Fog start
        /// </summary>
        [DataMember()]
        [Description("Fog start position")]
        [DisplayName("Start")]
        [XmlAttribute("start")]
        public float Start
        {
            get { return this.start; }
            set { this.start = value; }
        }
        /// <summary>
        /// Fog end
        /// </summary>
        [DataMember()]
        [Description("Fog end position")]
        [DisplayName("End")]
        [XmlAttribute("end")]
        public float End
        {
            get { return this.end; }
            set { this.end = value; }
        }
        #endregion
        #region methods

        /// <summary>
        /// Copies the five float values. A target that is not a SimplySkyFog or subclass throws
        /// ArgumentException before anything is written.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplySkyFog targetCast = target as SimplySkyFog;
            if (targetCast == null)
            {
                throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }
            targetCast.R = R;
            targetCast.G = G;
            targetCast.B = B;
            targetCast.Start = Start;
            targetCast.End = End;
        }
        /// <summary>
        /// Creates a SimplySkyFog and fills it through CopyTo.
        /// </summary>
        public virtual object Clone()
        {
            SimplySkyFog newCopy = new SimplySkyFog();
            CopyTo(newCopy);
            return newCopy;
        }
        /// <summary>
        /// This is a fixed 20-byte layout of five four-byte floats in the order R, G, B, Start,
        /// End. No presence flags are needed because floats cannot be null.
        /// </summary>
        public virtual void Serialize( BinaryWriter writer )
        {
            writer.Write(R);
            writer.Write(G);
            writer.Write(B);
            writer.Write(Start);
            writer.Write(End);
        }
        /// <summary>
        /// Reads the five floats back in the order Serialize wrote them. Reordering either method
        /// shifts every value that follows.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            R = reader.ReadSingle();
            G = reader.ReadSingle();
            B = reader.ReadSingle();
            Start = reader.ReadSingle();
            End = reader.ReadSingle();
            return this;
        }
        #endregion
    }

    #endregion
    #region sound
    /// <summary>
    /// Sound
    /// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [Description("A normal sound in environment")]
    [DisplayName("Simply Sound")]
    [XmlRoot("sound", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    [XmlType("sound", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    public class SimplySound :ICloneable, IDssSerializable
    {
        /// <summary>
        /// Name
        /// </summary>
        private string name;
        #region properties
        /// <summary>
        /// Sound's name
        /// </summary>
        [DataMember()]
        [Description("Sound's name")]
        [DisplayName("Name")]
        [XmlAttribute("name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion
        #region methods

        /// <summary>
        /// Copies only the name reference. A target of another type throws ArgumentException.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplySound targetCast = target as SimplySound;
            if (targetCast == null)
            {
                throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }
            targetCast.Name = Name;
        }
        public virtual object Clone()
        {
            SimplySound newCopy = new SimplySound();
            CopyTo(newCopy);
            return newCopy;
        }
        /// <summary>
        /// Uses the same presence-byte scheme as the HUD element: 00 for a null name, or 01
        /// followed by the length-prefixed string.
        /// </summary>
        public virtual void Serialize( BinaryWriter writer )
        {
            if ( Name == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(Name);
            }
        }
        /// <summary>
        /// A zero flag leaves Name as it was rather than clearing it.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            if (reader.ReadByte() != (byte)0)
            {
                Name = reader.ReadString();
            }
            return this;
        }
        #endregion
    }
    /// <summary>
    /// 3D Sound
    /// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [Description("A 3D positionned sound")]
    [DisplayName("Sound 3D")]
    [XmlRoot("sound3d", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    [XmlType("sound3d", Namespace = "http://www.worldmodel.example/robotics/common.html")]
    public class SimplySound3D :SimplyVector
    {
        /// <summary>
        /// Stores whether the sound is shown. It is serialized as a single byte after the base
        /// vector's data.
        /// </summary>
        private bool display;
        /// <summary>
        /// Name
        /// </summary>
        private string name;
        #region properties
        /// <summary>
        /// Display
        /// </summary>
        [DataMember()]
        [Description("Display or not the sound")]
        [DisplayName("Display")]
        [XmlAttribute("display")]
        public bool Display
        {
            get { return display; }
            set { display = value; }
        }
        /// <summary>
        /// Name
        /// </summary>
        [DataMember()]
        [Description("Sound's name")]
        [DisplayName("Name")]
        [XmlAttribute("name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion
        #region methods

        /// <summary>
        /// The type check comes before the base copy, so a wrong target fails before any
        /// coordinates are written. The base vector fields are copied first, then Display and Name.
        /// </summary>
        public override void CopyTo(IDssSerializable target)
        {
            SimplySound3D targetCast = target as SimplySound3D;
            if (targetCast == null)
            {
                throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }
            base.CopyTo(target);
            targetCast.Display = Display;
            targetCast.Name = Name;
        }

        /// <summary>
        /// Creates a SimplySound3D so that the cast in the overridden CopyTo succeeds.
        /// </summary>
        public override object Clone()
        {
            SimplySound3D newCopy = new SimplySound3D();
            CopyTo(newCopy);
            return newCopy;
        }
        /// <summary>
        /// Appends to SimplyVector's own bytes the Display flag as one byte, then the name with a
        /// presence byte. Example: Display true and Name null add 01 00 after the vector data.
        /// </summary>
        public override void Serialize( BinaryWriter writer )
        {
            base.Serialize(writer);
            writer.Write(Display);
            if ( Name == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(Name);
            }
        }
        /// <summary>
        /// Reads the base vector bytes, then the one-byte bool, then the name flag, in the order
        /// Serialize wrote them. A zero name flag leaves Name unchanged.
        /// </summary>
        public override object Deserialize(BinaryReader reader)
        {
            base.Deserialize(reader);
            Display = reader.ReadBoolean();
            if (reader.ReadByte() != (byte)0)
            {
                Name = reader.ReadString();
            }
            return this;
        }
        #endregion
    }
    #endregion
}
