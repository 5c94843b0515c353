/*
 * Describes a simulation environment as one object: a default bump shader name, arrays of script
 * declarations, objects, lights, flags, triggers and data maps, and single Fx, HUD, sounds,
 * ground, water, terrain and sky parts. The XML attributes map it to an "environment" element in
 * which each array item becomes its own repeated child element. Serialize and Deserialize form a
 * matched binary pair: Serialize writes every field in a fixed order, and Deserialize reads them
 * back in that same order. Clone creates an empty instance and fills it through CopyTo, so how
 * deep the copy goes depends on CopyTo.
 */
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
    /// SimplyEnvironment
    /// </summary>
    [DataContract(ExcludeFromProxy = true)]
    [XmlRoot("environment", Namespace = "http://www.evdemex.net/robotics/common.html")]
    [XmlType("environment", Namespace = "http://www.evdemex.net/robotics/common.html")]
    [DisplayName("Simply Environment")]
    [Description("A simulation environment")]
    public partial class SimplyEnvironment : ICloneable, IDssSerializable
    {
        /// <summary>
        /// Default Shader used for bump mapping.
        /// </summary>
        private string _default_bump_shader;

        /// <summary>
        /// Scripts within the environment
        /// </summary>
        private SimplyScriptDeclaration[] _scriptDeclarations;

        /// <summary>
        /// Objects within this scene
        /// </summary>
        private SimplyObject[] _objects;

        /// <summary>
        /// Lights within the scene.
        /// </summary>
        private SimplyLight[] _lights;
        /// <summary>
        /// The flags
        /// </summary>
        private SimplyFlag[] _flags;

        /// <summary>
        /// Triggers in environment
        /// </summary>
        private SimplyTrigger[] _triggers;

        /// <summary>
        /// Data maps in environment
        /// </summary>
        private SimplyDataMap[] _dataMaps;

        /// <summary>
        /// Environments Fx
        /// </summary>
        private SimplyFx _fx;

        /// <summary>
        /// Environments HUD
        /// </summary>
        private SimplyHud _hud;

        /// <summary>
        /// Environments sounds
        /// </summary>
        private SimplySounds _sounds;

        /// <summary>
        /// Ground of this environment
        /// </summary>
        private SimplyGround _ground;

        /// <summary>
        /// Water within this environment.
        /// Optional
        /// </summary>
        private SimplyWater _water;

        /// <summary>
        /// Terrain of this environment
        /// </summary>
        private SimplyTerrain _terrain;

        /// <summary>
        /// Sky background, optional
        /// </summary>
        private SimplySky _sky;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SimplyEnvironment()
        {
        }

        /// <summary>
        /// Default Shader used for bump mapping.
        /// </summary>
        [XmlAttribute("default_bump_shader")]
        [DataMember]
        [Description("Bump mapping default shader")]
        [DisplayName("Default Bump Shader")]
        public string DefaultBumpShader
        {
            // Plain pass-through to the backing field. Serialize reads the field directly, and
            // Deserialize assigns through this setter.
            get { return _default_bump_shader; }
            set { _default_bump_shader = value; }
        }

        /// <summary>
        /// Script declarations
        /// </summary>
        [DataMember, XmlElement("script_declaration")]
        [Description("Scripts used in environment")]
        [DisplayName("Script Declarations")]
        public SimplyScriptDeclaration[] ScriptDeclarations
        {
            // The setter stores the given array reference itself, so later changes the caller
            // makes to that array show up here.
            get { return _scriptDeclarations; }
            set { _scriptDeclarations = value; }
        }

        /// <summary>
        /// Objects in Environment
        /// </summary>
        [DataMember, XmlElement("object")]
        [Description("Objects that compose the scene")]
        [DisplayName("Objects")]
        public SimplyObject[] Objects
        {
            // Because XmlElement sits on an array, the XmlSerializer writes each item as a
            // separate "object" element directly under "environment", with no wrapping element.
            // The other array properties follow the same pattern.
            get { return _objects; }
            set { _objects = value; }
        }

        /// <summary>
        /// Lights in Environment
        /// </summary>
        [DataMember, XmlElement("light")]
        [Description("Lights in the environment")]
        [DisplayName("Lights")]
        public SimplyLight[] Lights
        {
            get { return _lights; }
            set { _lights = value; }
        }

        /// <summary>
        /// The flags
        /// </summary>
        [DataMember, XmlElement("flag")]
        [Description("Flags in environment")]
        [DisplayName("Flags")]
        public SimplyFlag[] Flags
        {
            // As with the other array setters, assigning null here makes Serialize write a single
            // 0 byte for this member instead of a rank, a length and items.
            get { return _flags; }
            set { _flags = value; }
        }

        /// <summary>
        /// Triggers in environment
        /// </summary>
        [DataMember, XmlElement("trigger")]
        [Description("Triggers in environment")]
        [DisplayName("Triggers")]
        public SimplyTrigger[] Triggers
        {
            get { return _triggers; }
            set { _triggers = value; }
        }

        /// <summary>
        /// Data maps in environment
        /// </summary>
        [DataMember, XmlElement("datamap")]
        [Description("Data Maps in environment")]
        [DisplayName("Data Maps")]
        public SimplyDataMap[] DataMaps
        {
            get { return _dataMaps; }
            set { _dataMaps = value; }
        }

        /// <summary>
        /// Fx in environment
        /// </summary>
        [DataMember, XmlElement("fx")]
        [Description("Fx in environment")]
        [DisplayName("Fx")]
        public SimplyFx Fx
        {
            // Fx, HUD, Sounds, Ground, Water, Terrain and Sky are single optional parts. Any of
            // them may be null, and the binary format records that with one marker byte.
            get { return _fx; }
            set { _fx = value; }
        }

        /// <summary>
        /// HUD in Environment
        /// </summary>
        [DataMember, XmlElement(ElementName = "hud")]
        [DisplayName("HUD")]
        [Description("Environment HUD")]
        public SimplyHud HUD
        {
            // The named ElementName argument has the same effect as the positional element name
            // used on the other properties.
            get { return _hud; }
            set { _hud = value; }
        }

        /// <summary>
        /// Sounds in environment
        /// </summary>
        [DataMember, XmlElement("sounds")]
        [Description("Sounds (3D and normal) in environment")]
        [DisplayName("Sounds")]
        public SimplySounds Sounds
        {
            get { return _sounds; }
            set { _sounds = value; }
        }

        /// <summary>
        /// ground
        /// </summary>
        [DataMember, XmlElement("ground")]
        [Description("Environment ground")]
        [DisplayName("Ground")]
        public SimplyGround Ground
        {
            // Serialize writes the ground after sounds and before water. Deserialize depends on
            // that position, so moving a property changes the binary layout.
            get { return _ground; }
            set { _ground = value; }
        }

        /// <summary>
        /// Water
        /// </summary>
        [DataMember, XmlElement("water")]
        [Description("Environment water")]
        [DisplayName("Water")]
        public SimplyWater Water
        {
            get { return _water; }
            set { _water = value; }
        }

        /// <summary>
        /// Terrain (optional)
        /// </summary>
        [DataMember, XmlElement("terrain")]
        [Description("Environment terrain")]
        [DisplayName("Terrain")]
        public SimplyTerrain Terrain
        {
            get { return _terrain; }
            set { _terrain = value; }
        }

        /// <summary>
        /// Background
        /// </summary>
        [DataMember, XmlElement("sky")]
        [Description("Environment sky")]
        [DisplayName("Sky")]
        public SimplySky Sky
        {
            // The sky is the last field in the binary stream. Anything added after it must be
            // added at the end of both Serialize and Deserialize.
            get { return _sky; }
            set { _sky = value; }
        }

        /// <summary>
        /// Create a copy of this object
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // Clone builds a fresh instance with every field null, and CopyTo fills it.
            SimplyEnvironment cloning = new SimplyEnvironment();
            // Nothing here copies the arrays or the parts. Whether the clone shares them with the
            // original depends entirely on CopyTo.
            this.CopyTo(cloning);

            // The cast to object matches the ICloneable signature. Callers cast the result back to
            // SimplyEnvironment.
            return (object)cloning;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Every field begins with a marker byte, 0 for null and 1 for present. Deserialize
            // reads this byte first to decide whether any payload follows.
            if (this._default_bump_shader == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // BinaryWriter writes a string as a length prefix followed by its UTF-8 bytes.
                // BinaryReader.ReadString in Deserialize reads that same form back.
                writer.Write(this._default_bump_shader);
            }

            if (this._scriptDeclarations == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // After the presence byte, an array writes the Int32 value 1 as its rank, then its
                // length, then one entry per element. For example, three declarations with the
                // middle one null produce the byte 1, int 1, int 3, then 1 plus the first item's
                // data, 0, and 1 plus the third item's data.
                writer.Write(1);
                // For a one-dimensional array, GetLength(0) is the same as Length. An empty array
                // still writes 1, 1, 0 and reads back as an empty array, not null.
                writer.Write(this._scriptDeclarations.GetLength(0));
                for (int i = 0; i < this._scriptDeclarations.GetLength(0); i++)
                {
                    // A null element writes only a 0 byte. This keeps later elements at their
                    // original indexes when the array is read back.
                    if (this._scriptDeclarations[i] == null)
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        // The element writes its own fields inline into the same stream. Its
                        // Deserialize must consume exactly those bytes, or every field after it
                        // here will be misread.
                        this._scriptDeclarations[i].Serialize(writer);
                    }
                }
            }

            if (this._objects == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                // Objects use the same rank, length and per-element marker layout as the script
                // declarations.
                writer.Write(1);
                writer.Write(this._objects.GetLength(0));
                for (int i = 0; i < this._objects.GetLength(0); i++)
                {
                    if (this._objects[i] == null)
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        this._objects[i].Serialize(writer);
                    }
                }
            }
            // Lights come right after objects, with the same array layout.
            if (this._lights == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(1);
                writer.Write(this._lights.GetLength(0));
                for (int i = 0; i < this._lights.GetLength(0); i++)
                {
                    if (this._lights[i] == null)
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        this._lights[i].Serialize(writer);
                    }
                }
            }

            // Flags use the same array layout and come after lights.
            if (this._flags == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(1);
                writer.Write(this._flags.GetLength(0));
                for (int i = 0; i < this._flags.GetLength(0); i++)
                {
                    if (this._flags[i] == null)
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        this._flags[i].Serialize(writer);
                    }
                }
            }

            // Triggers use the same array layout and come after flags.
            if (this._triggers == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(1);
                writer.Write(this._triggers.GetLength(0));
                for (int i = 0; i < this._triggers.GetLength(0); i++)
                {
                    if (this._triggers[i] == null)
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        this._triggers[i].Serialize(writer);
                    }
                }
            }

            // Data maps are the last array written. The single parts follow them.
            if (this._dataMaps == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                writer.Write(1);
                writer.Write(this._dataMaps.GetLength(0));
                for (int i = 0; i < this._dataMaps.GetLength(0); i++)
                {
                    if (this._dataMaps[i] == null)
                    {
                        writer.Write((byte)0);
                    }
                    else
                    {
                        writer.Write((byte)1);
                        this._dataMaps[i].Serialize(writer);
                    }
                }
            }

            // A single part writes only its marker byte and then its own data, with no rank or
            // length in front.
            if (this._fx == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                this._fx.Serialize(writer);
            }

            // The HUD follows Fx. Each part's position must match the read order in Deserialize.
            if (this._hud == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                this._hud.Serialize(writer);
            }

            if (this._sounds == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                this._sounds.Serialize(writer);
            }

            if (this._ground == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                this._ground.Serialize(writer);
            }

            // Water is written as a marker byte followed by its own data, the same as the other
            // single parts.
            if (this._water == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                this._water.Serialize(writer);
            }

            // Terrain comes after water and before sky, matching the reads in Deserialize.
            if (this._terrain == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                this._terrain.Serialize(writer);
            }

            // The sky is the last item written. Deserialize reads it last as well.
            if (this._sky == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)1);
                this._sky.Serialize(writer);
            }
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Deserialize reads the fields in the order Serialize wrote them. A field is assigned
            // only when its marker byte is non-zero; otherwise it keeps whatever value it already
            // had, which is null on a freshly constructed instance.
            if (reader.ReadByte() != 0)
            {
                // This assigns through the property setter rather than the field, which has the
                // same effect here.
                this.DefaultBumpShader = reader.ReadString();
            }

            if (reader.ReadByte() != 0)
            {
                // The rank value decides how many dimension lengths follow. Serialize always
                // writes rank 1, so lims ends up holding just the array length.
                int rank = reader.ReadInt32();
                int[] lims = new int[rank];
                for (int i = 0; i < rank; i++)
                {
                    // Every dimension length is read so that the stream position stays correct.
                    // Only lims[0] is used to size the array.
                    lims[i] = reader.ReadInt32();
                }
                // The new array starts with every slot null. The loop below fills only the slots
                // whose marker byte is non-zero, so null elements come back as null in their
                // original positions.
                this.ScriptDeclarations = new SimplyScriptDeclaration[lims[0]];
                for (int i = 0; i < lims[0]; i++)
                {
                    // Each element has its own presence byte, written by the per-element check in
                    // Serialize.
                    if (reader.ReadByte() != 0)
                    {
                        // Deserialize on a fresh instance returns that same instance, so the cast
                        // gives a populated declaration.
                        this.ScriptDeclarations[i] = (SimplyScriptDeclaration)new SimplyScriptDeclaration().Deserialize(reader);
                    }
                }
            }

            if (reader.ReadByte() != 0)
            {
                int rank = reader.ReadInt32();
                int[] lims = new int[rank];
                for (int i = 0; i < rank; i++)
                {
                    lims[i] = reader.ReadInt32();
                }
                // Objects are rebuilt the same way as script declarations: the rank, the lengths,
                // then one marker byte per element.
                this.Objects = new SimplyObject[lims[0]];
                for (int i = 0; i < lims[0]; i++)
                {
                    if (reader.ReadByte() != 0)
                    {
                        // Each object reads its own data from the shared reader. This must consume
                        // exactly what its Serialize wrote.
                        this.Objects[i] = (SimplyObject)new SimplyObject().Deserialize(reader);
                    }
                }
            }

            if (reader.ReadByte() != 0)
            {
                int rank = reader.ReadInt32();
                int[] lims = new int[rank];
                for (int i = 0; i < rank; i++)
                {
                    lims[i] = reader.ReadInt32();
                }
                // Lights follow objects in the stream and use the same reading steps.
                this.Lights = new SimplyLight[lims[0]];
                for (int i = 0; i < lims[0]; i++)
                {
                    if (reader.ReadByte() != 0)
                    {
                        this.Lights[i] = (SimplyLight)new SimplyLight().Deserialize(reader);
                    }
                }
            }

            if (reader.ReadByte() != 0)
            {
                int rank = reader.ReadInt32();
                int[] lims = new int[rank];
                for (int i = 0; i < rank; i++)
                {
                    lims[i] = reader.ReadInt32();
                }
                // Flags are read fourth among the arrays, matching the write order.
                this.Flags = new SimplyFlag[lims[0]];
                for (int i = 0; i < lims[0]; i++)
                {
                    if (reader.ReadByte() != 0)
                    {
                        this.Flags[i] = (SimplyFlag)new SimplyFlag().Deserialize(reader);
                    }
                }
            }

            if (reader.ReadByte() != 0)
            {
                int rank = reader.ReadInt32();
                int[] lims = new int[rank];
                for (int i = 0; i < rank; i++)
                {
                    lims[i] = reader.ReadInt32();
                }
                // Triggers are rebuilt with the same rank, length and element-marker steps.
                this.Triggers = new SimplyTrigger[lims[0]];
                for (int i = 0; i < lims[0]; i++)
                {
                    if (reader.ReadByte() != 0)
                    {
                        this.Triggers[i] = (SimplyTrigger)new SimplyTrigger().Deserialize(reader);
                    }
                }
            }

            if (reader.ReadByte() != 0)
            {
                int rank = reader.ReadInt32();
                int[] lims = new int[rank];
                for (int i = 0; i < rank; i++)
                {
                    lims[i] = reader.ReadInt32();
                }
                // Data maps are the last array read. The single parts follow them.
                this.DataMaps = new SimplyDataMap[lims[0]];
                for (int i = 0; i < lims[0]; i++)
                {
                    if (reader.ReadByte() != 0)
                    {
                        this.DataMaps[i] = (SimplyDataMap)new SimplyDataMap().Deserialize(reader);
                    }
                }
            }

            if (reader.ReadByte() != 0)
            {
                // A single part is read as a marker byte followed by the part's own Deserialize,
                // with no rank or length.
                this.Fx = (SimplyFx)new SimplyFx().Deserialize(reader);
            }

            if (reader.ReadByte() != 0)
            {
                // The HUD is read after Fx, matching the order Serialize wrote them in.
                this.HUD = (SimplyHud)new SimplyHud().Deserialize(reader);
            }

            if (reader.ReadByte() != 0)
            {
                // Sounds come after the HUD, matching the write order.
                this.Sounds = (SimplySounds)new SimplySounds().Deserialize(reader);
            }

            if (reader.ReadByte() != 0)
            {
                // The ground is read after sounds, matching the write order.
                this.Ground = (SimplyGround)new SimplyGround().Deserialize(reader);
            }

            if (reader.ReadByte() != 0)
            {
                // Water is read only when its marker byte is non-zero. Otherwise it stays at its
                // existing value.
                this.Water = (SimplyWater)new SimplyWater().Deserialize(reader);
            }

            if (reader.ReadByte() != 0)
            {
                // Terrain follows water in the read order.
                this.Terrain = (SimplyTerrain)new SimplyTerrain().Deserialize(reader);
            }

            if (reader.ReadByte() != 0)
            {
                // The sky is the final item read, so the reader ends up positioned just after this
                // environment's bytes.
                this.Sky = (SimplySky)new SimplySky().Deserialize(reader);
            }

            // Returning this lets callers construct, deserialize and cast in one expression, the
            // same way this method rebuilds each of its elements.
            return this;
        }
    }
}
