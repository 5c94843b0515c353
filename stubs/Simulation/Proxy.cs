// Stand-in for the proxy types of the robotics runtime's simulator (Microsoft.Robotics.Simulation.Proxy,
// .Engine.Proxy, .Physics.Proxy): the data that the project's transforms copy member by member, and the
// engine's contract and port. The proxies share the runtime's enum types. Written from the project's calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.PhysicalModel.Proxy;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.Simulation.Physics;
using W3C.Soap;

namespace Microsoft.Robotics.Simulation.Proxy
{
    [DataContract]
    public class RenderingAssets
    {
        [DataMember]
        public string Mesh;

        [DataMember]
        public string DefaultTexture;

        [DataMember]
        public string Effect;
    }

    [DataContract]
    public class EntityState
    {
        [DataMember]
        public string Name;

        [DataMember]
        public Pose Pose;

        [DataMember]
        public Vector3 Velocity;

        [DataMember]
        public Vector3 AngularVelocity;

        [DataMember]
        public RenderingAssets Assets;

        [DataMember]
        public Physics.Proxy.MassDensity MassDensity;

        [DataMember]
        public EntitySimulationModifiers Flags;
    }

    /// <summary>The base of the entity proxies; copies and serializes their public members.</summary>
    [DataContract]
    public class Entity : IDssSerializable, ICloneable
    {
        [DataMember]
        public EntityState State { get; set; }

        /// <summary>Copies the public members (a shallow copy) to a target of this type or a base type.</summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            // This walks up from the target's type through its bases and copies only the levels
            // that this object also is, so a target of an unrelated type gets nothing copied and
            // no exception is raised; the runtime's generated proxies reject a target of the wrong
            // type with an ArgumentException.
            for (Type type = target.GetType(); type != typeof(object); type = type.BaseType)
            {
                if (!type.IsInstanceOfType(this))
                {
                    continue;
                }
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    {
                        property.SetValue(target, property.GetValue(this, null), null);
                    }
                }
                foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(target, field.GetValue(this));
                }
            }
        }

        public virtual object Clone()
        {
            Entity copy = (Entity)Activator.CreateInstance(GetType());
            CopyTo(copy);
            return copy;
        }

        /// <summary>Writes the proxy as XML.</summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            // The whole proxy is written as one XML string. The runtime's generated proxies
            // instead write each member to the writer in binary, with a marker byte for null
            // members.
            StringWriter xml = new StringWriter();
            new XmlSerializer(GetType()).Serialize(xml, this);
            writer.Write(xml.ToString());
        }

        public virtual object Deserialize(BinaryReader reader)
        {
            Entity read = (Entity)new XmlSerializer(GetType()).Deserialize(new StringReader(reader.ReadString()));
            read.CopyTo(this);
            return this;
        }
    }
}

namespace Microsoft.Robotics.Simulation.Physics.Proxy
{
    [DataContract]
    public class MassDensity
    {
        [DataMember]
        public float Mass;

        [DataMember]
        public float Density;

        [DataMember]
        public Pose CenterOfMass;

        [DataMember]
        public Vector3 InertiaTensor;

        [DataMember]
        public float LinearDamping;

        [DataMember]
        public float AngularDamping;
    }

    [DataContract]
    public class MaterialOpticalProperties
    {
        [DataMember]
        public float DiffuseReflectance;

        [DataMember]
        public float SpecularReflectance;

        [DataMember]
        public float Transmittance;

        [DataMember]
        public float WaveLength;
    }

    [DataContract]
    public class MaterialAdvancedProperties
    {
        [DataMember]
        public float AnisotropicDynamicFriction;

        [DataMember]
        public float AnisotropicStaticFriction;

        [DataMember]
        public Vector3 AnisotropyDirection;

        [DataMember]
        public CombineMode FrictionCombineMode;

        [DataMember]
        public CombineMode RestitutionCombineMode;

        [DataMember]
        public SpringProperties Spring;

        [DataMember]
        public List<MaterialOpticalProperties> Optical;
    }

    [DataContract]
    public class MaterialProperties
    {
        [DataMember]
        public string Name;

        [DataMember]
        public float Restitution;

        [DataMember]
        public float DynamicFriction;

        [DataMember]
        public float StaticFriction;

        [DataMember]
        public int MaterialIndex;

        [DataMember]
        public MaterialAdvancedProperties Advanced;
    }

    [DataContract]
    public class ContactNotificationFilter
    {
        [DataMember]
        public ContactNotificationStage Stages;

        [DataMember]
        public float NormalForceThreshold;

        [DataMember]
        public float FrictionForceThreshold;
    }

    [DataContract]
    public class ShapeAdvancedProperties
    {
        [DataMember]
        public Vector3 MassSpaceIntertiaTensor;

        [DataMember]
        public float LinearDamping;

        [DataMember]
        public float AngularDamping;

        [DataMember]
        public int PhysicsCalculationPasses;

        [DataMember]
        public bool IsTrigger;
    }

    [DataContract]
    [XmlInclude(typeof(BoxShapeProperties)), XmlInclude(typeof(SphereShapeProperties)), XmlInclude(typeof(CapsuleShapeProperties))]
    [XmlInclude(typeof(ConvexMeshShapeProperties)), XmlInclude(typeof(TriangleMeshShapeProperties)), XmlInclude(typeof(HeightFieldShapeProperties))]
    public class ShapeProperties
    {
        [DataMember]
        public string Name;

        [DataMember]
        public string ShapeId;

        [DataMember]
        public Pose LocalPose;

        [DataMember]
        public Vector3 Dimensions;

        [DataMember]
        public float Radius;

        [DataMember]
        public MassDensity MassDensity;

        [DataMember]
        public MaterialProperties Material;

        [DataMember]
        public ShapeAdvancedProperties Advanced;

        [DataMember]
        public ContactNotificationFilter ContactFilter;

        [DataMember]
        public Vector4 DiffuseColor;

        [DataMember]
        public string TextureFileName;

        [DataMember]
        public bool EnableContactNotifications;
    }

    [DataContract]
    public class BoxShapeProperties : ShapeProperties
    {
    }

    [DataContract]
    public class SphereShapeProperties : ShapeProperties
    {
    }

    [DataContract]
    public class CapsuleShapeProperties : ShapeProperties
    {
    }

    [DataContract]
    public class MeshShapeProperties : ShapeProperties
    {
        [DataMember]
        public int VertexCount;

        [DataMember]
        public int FaceCount;

        [DataMember]
        public string ProcessedMeshResource;
    }

    [DataContract]
    public class ConvexMeshShapeProperties : MeshShapeProperties
    {
    }

    [DataContract]
    public class TriangleMeshShapeProperties : MeshShapeProperties
    {
        [DataMember]
        public bool IsHeightField;

        [DataMember]
        public Vector3 VerticalAxis;

        [DataMember]
        public float VerticalExtent;
    }

    [DataContract]
    public struct HeightFieldSample
    {
        [DataMember]
        public short Height;

        [DataMember]
        public byte MaterialIndex0Low;

        [DataMember]
        public byte MaterialIndex1Low;
    }

    [DataContract]
    public class HeightFieldShapeProperties : ShapeProperties
    {
        [DataMember]
        public int RowCount;

        [DataMember]
        public int ColumnCount;

        [DataMember]
        public float RowScale;

        [DataMember]
        public float ColumnScale;

        [DataMember]
        public float HeightScale;

        [DataMember]
        public float VerticalExtent;

        [DataMember]
        public HeightFieldSample[] HeightSamples;

        [DataMember]
        public float TextureUScale;

        [DataMember]
        public float TextureVScale;

        [DataMember]
        public byte HoleMaterialIndex;

        [DataMember]
        public byte MaterialIndexHigh;

        [DataMember]
        public float ConvexEdgeThreshold;
    }

    [DataContract]
    public class Shape
    {
    }

    [DataContract]
    public class BoxShape : Shape
    {
        [DataMember]
        public BoxShapeProperties BoxState;
    }

    [DataContract]
    public class SphereShape : Shape
    {
        [DataMember]
        public SphereShapeProperties SphereState;
    }

    [DataContract]
    public class CapsuleShape : Shape
    {
        [DataMember]
        public CapsuleShapeProperties CapsuleState;
    }

    [DataContract]
    public class ConvexMeshShape : Shape
    {
        [DataMember]
        public ConvexMeshShapeProperties ConvexMeshState;
    }

    [DataContract]
    public class TriangleMeshShape : Shape
    {
        [DataMember]
        public TriangleMeshShapeProperties TriangleMeshState;
    }

    [DataContract]
    public class HeightFieldShape : Shape
    {
        [DataMember]
        public HeightFieldShapeProperties HeightFieldState;
    }
}

namespace Microsoft.Robotics.Simulation.Engine.Proxy
{
    public static class Contract
    {
        public const string Identifier = "http://schemas.microsoft.com/robotics/2006/04/simulationengine.html";
    }

    [DataContract]
    public class VisualEntity : Simulation.Proxy.Entity
    {
        [DataMember]
        public VisualEntityProperties Flags { get; set; }

        [DataMember]
        public int ChildCount { get; set; }

        [DataMember]
        public Joint ParentJoint { get; set; }

        [DataMember]
        public string ReferenceFrame { get; set; }

        [DataMember]
        public string ServiceContract { get; set; }

        [DataMember]
        public Vector3 MeshScale { get; set; }

        [DataMember]
        public Vector3 MeshRotation { get; set; }

        [DataMember]
        public Vector3 MeshTranslation { get; set; }
    }

    [DataContract]
    public class SingleShapeEntity : VisualEntity
    {
        [DataMember]
        public Physics.Proxy.BoxShape BoxShape { get; set; }

        [DataMember]
        public Physics.Proxy.SphereShape SphereShape { get; set; }

        [DataMember]
        public Physics.Proxy.CapsuleShape CapsuleShape { get; set; }
    }

    [DataContract]
    public class MultiShapeEntity : VisualEntity
    {
        [DataMember]
        public List<Physics.Proxy.BoxShape> BoxShapes { get; set; }

        [DataMember]
        public List<Physics.Proxy.SphereShape> SphereShapes { get; set; }
    }

    [DataContract]
    public class MeshEntity : VisualEntity
    {
        [DataMember]
        public MeshEntityType MeshEntityType { get; set; }
    }

    [DataContract]
    public class TriangleMeshEnvironmentEntity : MeshEntity
    {
        [DataMember]
        public Physics.Proxy.TriangleMeshShape TriangleMeshShape { get; set; }
    }

    [DataContract]
    public class SimplifiedConvexMeshEnvironmentEntity : MeshEntity
    {
        [DataMember]
        public Physics.Proxy.ConvexMeshShape ConvexMeshShape { get; set; }
    }

    [DataContract]
    public class HeightFieldEntity : VisualEntity
    {
        [DataMember]
        public Physics.Proxy.HeightFieldShape HeightFieldShape { get; set; }
    }

    [DataContract]
    public class SkyEntity : VisualEntity
    {
        [DataMember]
        public string VisualTexture { get; set; }

        [DataMember]
        public string LightingTexture { get; set; }

        [DataMember]
        public ColorValue FogColor { get; set; }

        [DataMember]
        public float FogStart { get; set; }

        [DataMember]
        public float FogEnd { get; set; }
    }

    [DataContract]
    public class SkyDomeEntity : SkyEntity
    {
    }

    [DataContract]
    public class LightSourceEntity : VisualEntity
    {
        [DataMember]
        public LightSourceEntityType Type { get; set; }

        [DataMember]
        public Vector4 Color { get; set; }

        [DataMember]
        public Vector3 Direction { get; set; }

        [DataMember]
        public bool CastsShadows { get; set; }

        [DataMember]
        public float FalloffStart { get; set; }

        [DataMember]
        public float FalloffEnd { get; set; }

        [DataMember]
        public float SpotUmbra { get; set; }
    }

    [DataContract]
    public class SpriteEntity : VisualEntity
    {
        [DataMember]
        public float Width { get; set; }

        [DataMember]
        public float Height { get; set; }

        [DataMember]
        public int TextureWidth { get; set; }

        [DataMember]
        public int TextureHeight { get; set; }

        [DataMember]
        public SpritePivotType PivotType { get; set; }

        [DataMember]
        public SpritePositioningType PositioningType { get; set; }
    }

    [DataContract]
    public class CameraSprite : SpriteEntity
    {
        [DataMember]
        public double CaptureInterval { get; set; }
    }

    /// <summary>Inserts an entity, given in proxy types, into the simulation.</summary>
    public class InsertSimulationEntity : Insert<VisualEntity, PortSet<DefaultInsertResponseType, Fault>>
    {
        public InsertSimulationEntity() { }
        public InsertSimulationEntity(VisualEntity entity) : base(entity) { }
    }

    /// <summary>
    /// This stub's port carries only lookup, drop and entity insertion. The runtime's engine port
    /// also carries other operations, such as deleting a simulation entity.
    /// </summary>
    public class SimulationEnginePort : PortSet<DsspDefaultLookup, DsspDefaultDrop, InsertSimulationEntity>
    {
    }
}
