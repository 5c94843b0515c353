/*
 * Describes a 3D scene object on top of SimplyEntity: string references such as mesh, textures,
 * sound, video, script and id, rendering flags, optional physics and material, and a kinematic
 * flag. Alpha, BackfaceCulling and Kinematic each pair with an XmlIgnore'd Specified property,
 * which XmlSerializer consults by naming convention to decide whether to emit the attribute; their
 * setters turn that flag on. GetHashCode depends only on Id. The binary form appends this class's
 * fields in a fixed order after the base entity's bytes, and Deserialize must read them in the
 * same order.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Microsoft.Dss.Core.Attributes;
using System.ComponentModel;

namespace EvdeMex.Robotics.Common
{
    #region SimplyObject
    /// <summary>
    /// Simply object
    /// </summary>
    [XmlRoot("object", Namespace = "http://www.scenes.example/robotics/common.html")]
    [XmlType("object", Namespace = "http://www.scenes.example/robotics/common.html")]
    [DataContract(ExcludeFromProxy = true)]
    [DisplayName("Simply Object")]
    [Description("A 3D entity")]
    public partial class SimplyObject : SimplyEntity
    {
        #region Attributes
        private string _name;
        private string _sound;
        private string _video;
        private string _default_texture;
        private string _script;
        private string _normalmap;
        private string _mesh;
        private string _group;
        private string _id;
        private bool _alpha;
        private bool _backfaceCull;
        private bool _translucent;

        /// <summary>
        /// These start false, so a freshly built object leaves the alpha and backface attributes
        /// out of its XML until the matching property is assigned.
        /// </summary>
        private bool _alphaSpecified;
        private bool _backfaceCullSpecified;

        private SimplyPhysics _physics;
        private SimplyMaterial _material;
        private bool _kinematic;
        private bool _kinematicSpecified;
        #endregion

        #region Properties

        /// <summary>
        /// Declared here rather than with the other fields. In the binary form it is written last,
        /// after the kinematic flags.
        /// </summary>
        private string _options;

        [DataMember]
        [DisplayName("Options")]
        [Description("Object's options")]
        [XmlAttribute("options")]
        public string Options
        {
            get { return _options; }
            set { _options = value; }
        }

        [DataMember]
        [DisplayName("Name")]
        [Description("Object's name")]
        [XmlAttribute("name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        [DisplayName("Sound")]
        [Description("Object's sound")]
        [XmlAttribute("sound")]
        public string Sound
        {
            get { return _sound; }
            set { _sound = value; }
        }

        [DataMember]
        [DisplayName("Video")]
        [Description("Object's video")]
        [XmlAttribute("video")]
        public string Video
        {
            get { return _video; }
            set { _video = value; }
        }

        [DataMember]
        [DisplayName("Default Texture")]
        [Description("Object's default texture")]
        [XmlAttribute("default_texture")]
        public string DefaultTexture
        {
            get { return _default_texture; }
            set { _default_texture = value; }
        }

        [DataMember]
        [DisplayName("Script")]
        [Description("Object's script")]
        [XmlAttribute("script")]
        public string Script
        {
            get { return _script; }
            set { _script = value; }
        }

        [DataMember]
        [DisplayName("Normal Map")]
        [Description("Object's normal map")]
        [XmlAttribute("normalmap")]
        public string NormalMap
        {
            get { return _normalmap; }
            set { _normalmap = value; }
        }

        [DataMember]
        [DisplayName("Mesh")]
        [Description("Object's mesh")]
        [XmlAttribute("mesh")]
        public string Mesh
        {
            get { return _mesh; }
            set { _mesh = value; }
        }

        [DataMember]
        [DisplayName("Group")]
        [Description("Object's group")]
        [XmlAttribute("group")]
        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }

        [DataMember]
        [DisplayName("Id")]
        [Description("Object's id")]
        [XmlAttribute("id")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember]
        [DisplayName("Alpha")]
        [Description("Object's transparency")]
        [XmlAttribute("alpha")]
        public bool Alpha
        {
            get { return _alpha; }
            // Any assignment, even of false, marks Alpha as specified, so XmlSerializer writes it.
            // To leave it out, set AlphaSpecified back to false afterwards.
            set { _alphaSpecified = true; _alpha = value; }
        }

        [DataMember]
        [DisplayName("BackfaceCulling")]
        [Description("Object's BackfaceCulling")]
        [XmlAttribute("backface")]
        public bool BackfaceCulling
        {
            get { return _backfaceCull; }
            set { _backfaceCullSpecified = true; _backfaceCull = value; }
        }

        [DataMember]
        [DisplayName("Translucent")]
        [XmlAttribute("translucent")]
        [Description("Tells if object is translucent")]
        public bool Translucent
        {
            // Unlike Alpha, Translucent has no Specified companion, so XmlSerializer always writes
            // its attribute.
            get { return _translucent; }
            set { _translucent = value; }
        }


        [DataMember]
        [DisplayName("Alpha Specified")]
        [XmlIgnore]
        [Description("Tells if alpha has been set")]
        public bool AlphaSpecified
        {
            // Marked XmlIgnore, so it never appears as an attribute itself. XmlSerializer reads it
            // by name to decide whether the alpha attribute is written.
            get { return _alphaSpecified; }
            set { _alphaSpecified = value; }
        }

        [DataMember]
        [DisplayName("BackfaceCulling Specified")]
        [XmlIgnore]
        [Description("Tells if BackfaceCulling has been set")]
        public bool BackfaceCullingSpecified
        {
            get { return _backfaceCullSpecified; }
            set { _backfaceCullSpecified = value; }
        }

        [DataMember]
        [DisplayName("Physics")]
        [Description("Object's physic")]
        [XmlElement("physics")]
        public SimplyPhysics Physics
        {
            get { return _physics; }
            set { _physics = value; }
        }

        [DataMember]
        [DisplayName("Material")]
        [Description("Object's material")]
        [XmlElement("material")]
        public SimplyMaterial Material
        {
            get { return _material; }
            set { _material = value; }
        }

        [DataMember]
        [DisplayName("Kinematic")]
        [Description("Tells if Object is kinematic")]
        [XmlAttribute("kinematic")]
        public bool Kinematic
        {
            get { return _kinematic; }
            // As with Alpha, assigning Kinematic marks it as specified.
            set { _kinematicSpecified = true; _kinematic = value; }
        }

        [DataMember]
        [DisplayName("Kinematic Specified")]
        [XmlIgnore]
        [Description("Tells if kinematic has been specified")]
        public bool KinematicSpecified
        {
            get { return _kinematicSpecified; }
            set { _kinematicSpecified = value; }
        }
        #endregion

        #region Override

        public override int GetHashCode()
        {
            // Only Id is hashed, so objects with the same Id share a hash code whatever their
            // other fields, and a null Id always gives 0. Changing Id while the object sits in a
            // hash-based collection would leave it under the wrong bucket.
            return Id == null ? 0 : Id.GetHashCode();
        }

        public override object Clone()
        {
            // Builds an empty SimplyObject and fills it through CopyTo.
            SimplyObject m = new SimplyObject();
            CopyTo(m);
            return m;
        }
        #endregion

        #region Serialize
        public override void Serialize(BinaryWriter writer)
        {
            // The base entity's bytes come first; Deserialize reads them with base.Deserialize
            // before any field of this class.
            base.Serialize(writer);

            // Each string is a presence byte, 0 for null or 1 followed by a length-prefixed
            // string, so an empty string and null stay distinct.
            if (Name == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Name); }

            if (Sound == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Sound); }
            if (Video == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Video); }
            if (DefaultTexture == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(DefaultTexture); }
            if (Script == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Script); }
            if (NormalMap == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(NormalMap); }
            if (Mesh == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Mesh); }
            if (Group == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Group); }
            if (Id == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Id); }

            // Each bool takes one byte. Alpha and BackfaceCulling are written even when they are
            // not specified, and their Specified flags follow separately.
            writer.Write(Alpha);
            writer.Write(BackfaceCulling);
            writer.Write(Translucent);

            writer.Write(AlphaSpecified);
            writer.Write(BackfaceCullingSpecified);

            // Physics and Material nest their own serialized bytes after a presence byte, using
            // the same 0/1 scheme as the strings.
            if (Physics == null) writer.Write((byte)0); else { writer.Write((byte)1); Physics.Serialize(writer); }
            if (Material == null) writer.Write((byte)0); else { writer.Write((byte)1); Material.Serialize(writer); }

            writer.Write(Kinematic);
            writer.Write(KinematicSpecified);

            // Options closes the record and Deserialize reads it last, so both methods must list
            // the fields in the same sequence.
            if (Options == null) writer.Write((byte)0); else { writer.Write((byte)1); writer.Write(Options); }
        }

        public override object Deserialize(BinaryReader reader)
        {
            // Reads the base entity first, mirroring Serialize. A zero presence byte below leaves
            // the current property value in place rather than clearing it.
            base.Deserialize(reader);

            if (reader.ReadByte() != 0) Name = reader.ReadString();

            if (reader.ReadByte() != 0) Sound = reader.ReadString();
            if (reader.ReadByte() != 0) Video = reader.ReadString();
            if (reader.ReadByte() != 0) DefaultTexture = reader.ReadString();
            if (reader.ReadByte() != 0) Script = reader.ReadString();
            if (reader.ReadByte() != 0) NormalMap = reader.ReadString();
            if (reader.ReadByte() != 0) Mesh = reader.ReadString();
            if (reader.ReadByte() != 0) Group = reader.ReadString();
            if (reader.ReadByte() != 0) Id = reader.ReadString();

            // These setters mark AlphaSpecified and BackfaceCullingSpecified true. The stored
            // flags must therefore be read after them to restore the saved values; swapping the
            // order would force both flags to true.
            Alpha = reader.ReadBoolean();
            BackfaceCulling = reader.ReadBoolean();
            Translucent = reader.ReadBoolean();

            AlphaSpecified = reader.ReadBoolean();
            BackfaceCullingSpecified = reader.ReadBoolean();

            // Present sub-objects are read into new instances, replacing any existing Physics or
            // Material.
            if (reader.ReadByte() != 0) Physics = (SimplyPhysics)new SimplyPhysics().Deserialize(reader);
            if (reader.ReadByte() != 0) Material = (SimplyMaterial)new SimplyMaterial().Deserialize(reader);

            // The same ordering reason as for Alpha applies: KinematicSpecified is read after
            // Kinematic so that the saved flag overrides the setter's true.
            Kinematic = reader.ReadBoolean();
            KinematicSpecified = reader.ReadBoolean();


            if (reader.ReadByte() != 0) Options = reader.ReadString();

            return this;
        }
        #endregion
    }
    #endregion
}
