// Stand-in for the physics of the robotics runtime's simulator (Microsoft.Robotics.Simulation.Physics).
// A physics engine is not rebuilt: shapes keep their state, and the engine reports the shapes of one entity
// that enter a trigger shape of another. Written from the project's calls.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Engine;
using xna = Microsoft.Xna.Framework;

namespace Microsoft.Robotics.Simulation.Physics
{
    [Flags]
    public enum ContactNotificationStage { None = 0, Started = 1, Finished = 2, Persisted = 4 }

    public enum CombineMode { Average, Minimum, Multiply, Maximum }

    #region Properties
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
        public MaterialProperties()
        {
        }

        public MaterialProperties(string name, float restitution, float dynamicFriction, float staticFriction)
        {
            Name = name;
            Restitution = restitution;
            DynamicFriction = dynamicFriction;
            StaticFriction = staticFriction;
        }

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

        /// <summary>Where a trigger shape posts the shapes that enter it.</summary>
        public Port<Shape> TriggerNotificationPort;
    }

    [DataContract]
    public class ShapeProperties
    {
        public ShapeProperties()
        {
            MassDensity = new MassDensity();
        }

        protected ShapeProperties(float mass, Pose localPose)
            : this()
        {
            MassDensity.Mass = mass;
            LocalPose = localPose;
        }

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
        public BoxShapeProperties()
        {
        }

        public BoxShapeProperties(float mass, Pose localPose, Vector3 dimensions)
            : base(mass, localPose)
        {
            Dimensions = dimensions;
        }
    }

    [DataContract]
    public class SphereShapeProperties : ShapeProperties
    {
        public SphereShapeProperties()
        {
        }

        public SphereShapeProperties(float mass, Pose localPose, float radius)
            : base(mass, localPose)
        {
            Radius = radius;
        }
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
        public HeightFieldShapeProperties()
        {
            TextureUScale = TextureVScale = 1;
        }

        public HeightFieldShapeProperties(string name, int rowCount, float rowScale, int columnCount, float columnScale, float heightScale, float verticalExtent)
            : this()
        {
            Name = name;
            RowCount = rowCount;
            RowScale = rowScale;
            ColumnCount = columnCount;
            ColumnScale = columnScale;
            HeightScale = heightScale;
            VerticalExtent = verticalExtent;
        }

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
    #endregion

    #region Shapes
    /// <summary>A physics shape: its state, and the entity it belongs to once inserted.</summary>
    [DataContract]
    public class Shape
    {
        public Shape()
        {
        }

        protected Shape(ShapeProperties state)
        {
            State = state;
        }

        [DataMember]
        public ShapeProperties State;

        /// <summary>The entity whose physics the shape is part of.</summary>
        public VisualEntity Parent { get; internal set; }

        /// <summary>The radius of a sphere around the shape's centre that holds it.</summary>
        internal float BoundingRadius
        {
            get
            {
                Vector3 d = State.Dimensions;
                return Math.Max(State.Radius, (float)Math.Sqrt(d.X * d.X + d.Y * d.Y + d.Z * d.Z) / 2);
            }
        }

        /// <summary>The shape's pose in the world: its local pose in its entity's world matrix.</summary>
        internal xna.Matrix WorldMatrix
        {
            get
            {
                xna.Matrix local = xna.Matrix.CreateFromQuaternion(TypeConversion.ToXNA(State.LocalPose.Orientation)) * xna.Matrix.CreateTranslation(TypeConversion.ToXNA(State.LocalPose.Position));
                return Parent == null ? local : local * Parent.World;
            }
        }
    }

    [DataContract]
    public class BoxShape : Shape
    {
        public BoxShape()
        {
        }

        public BoxShape(BoxShapeProperties state)
            : base(state)
        {
        }

        public BoxShapeProperties BoxState
        {
            get { return (BoxShapeProperties)State; }
            set { State = value; }
        }
    }

    [DataContract]
    public class SphereShape : Shape
    {
        public SphereShape()
        {
        }

        public SphereShape(SphereShapeProperties state)
            : base(state)
        {
        }

        public SphereShapeProperties SphereState
        {
            get { return (SphereShapeProperties)State; }
            set { State = value; }
        }
    }

    [DataContract]
    public class CapsuleShape : Shape
    {
        public CapsuleShapeProperties CapsuleState
        {
            get { return (CapsuleShapeProperties)State; }
            set { State = value; }
        }
    }

    [DataContract]
    public class ConvexMeshShape : Shape
    {
        public ConvexMeshShape()
        {
        }

        public ConvexMeshShape(ConvexMeshShapeProperties state)
            : base(state)
        {
        }

        public ConvexMeshShapeProperties ConvexMeshState
        {
            get { return (ConvexMeshShapeProperties)State; }
            set { State = value; }
        }
    }

    [DataContract]
    public class TriangleMeshShape : Shape
    {
        public TriangleMeshShape()
        {
        }

        public TriangleMeshShape(TriangleMeshShapeProperties state)
            : base(state)
        {
        }

        public TriangleMeshShapeProperties TriangleMeshState
        {
            get { return (TriangleMeshShapeProperties)State; }
            set { State = value; }
        }
    }

    [DataContract]
    public class HeightFieldShape : Shape
    {
        public HeightFieldShape()
        {
        }

        public HeightFieldShape(HeightFieldShapeProperties state)
            : base(state)
        {
        }

        public HeightFieldShapeProperties HeightFieldState
        {
            get { return (HeightFieldShapeProperties)State; }
            set { State = value; }
        }
    }
    #endregion

    /// <summary>The physics of one entity: its shapes.</summary>
    public class PhysicsEntity
    {
        internal PhysicsEntity(VisualEntity owner)
        {
            Owner = owner;
            Shapes = new List<Shape>();
        }

        public VisualEntity Owner { get; private set; }
        public List<Shape> Shapes { get; private set; }
        public bool IsKinematic { get; set; }
    }

    /// <summary>
    /// Keeps the physics entities of the simulation. Each step it reports, on a trigger shape's notification
    /// port, a shape of another entity that has come to touch the trigger's box.
    /// </summary>
    public class PhysicsEngine
    {
        readonly List<PhysicsEntity> _entities = new List<PhysicsEntity>();
        readonly Dictionary<Shape, List<Shape>> _inside = new Dictionary<Shape, List<Shape>>();

        public PhysicsEntity CreatePhysicsEntity(VisualEntity owner, IEnumerable<Shape> shapes)
        {
            PhysicsEntity entity = new PhysicsEntity(owner);
            foreach (Shape shape in shapes)
            {
                AddShape(entity, shape);
            }
            lock (_entities)
            {
                _entities.Add(entity);
            }
            return entity;
        }

        public void AddShape(PhysicsEntity entity, Shape shape)
        {
            shape.Parent = entity.Owner;
            lock (_entities)
            {
                entity.Shapes.Add(shape);
            }
        }

        public void DeleteEntity(PhysicsEntity entity)
        {
            lock (_entities)
            {
                _entities.Remove(entity);
            }
        }

        /// <summary>
        /// This stub works out only trigger contacts. It moves no shape, applies no velocity,
        /// gravity or collision, and raises no contact notifications, so a pose changes only when
        /// code sets it. The simulator's engine does all of these each step.
        /// </summary>
        internal void Step()
        {
            List<PhysicsEntity> entities;
            lock (_entities)
            {
                entities = new List<PhysicsEntity>(_entities);
            }
            foreach (PhysicsEntity triggerEntity in entities)
            {
                foreach (Shape trigger in triggerEntity.Shapes.ToArray())
                {
                    if (trigger.State.Advanced == null || !trigger.State.Advanced.IsTrigger || trigger.State.Advanced.TriggerNotificationPort == null)
                    {
                        continue;
                    }
                    List<Shape> inside;
                    if (!_inside.TryGetValue(trigger, out inside))
                    {
                        _inside[trigger] = inside = new List<Shape>();
                    }
                    xna.Matrix toTrigger = xna.Matrix.Invert(trigger.WorldMatrix);
                    foreach (PhysicsEntity other in entities)
                    {
                        if (other == triggerEntity)
                        {
                            continue;
                        }
                        foreach (Shape shape in other.Shapes.ToArray())
                        {
                            if (shape.State.Advanced != null && shape.State.Advanced.IsTrigger)
                            {
                                continue;
                            }
                            // The other shape is treated as a sphere of BoundingRadius around its
                            // centre, and the trigger as a box of its Dimensions, whatever kind of
                            // shape either one is. The simulator tests the true geometry of both.
                            // Take a shape with a sphere of radius 1.5 whose centre lies at (3, 0,
                            // 0) in the frame of a 2×2×2 trigger: it is 2 outside the box, which
                            // is more than 1.5, so it does not touch. A sphere trigger has zero
                            // Dimensions here, so it catches a shape only once that shape's sphere
                            // reaches the trigger's centre.
                            bool touches = Touches(trigger.State.Dimensions, xna.Vector3.Transform(shape.WorldMatrix.Translation, toTrigger), shape.BoundingRadius);
                            if (touches && !inside.Contains(shape))
                            {
                                inside.Add(shape);
                                trigger.State.Advanced.TriggerNotificationPort.Post(shape);
                            }
                            else if (!touches)
                            {
                                inside.Remove(shape);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Whether a sphere (centre in the box's frame) touches a box of these full dimensions.</summary>
        static bool Touches(Vector3 dimensions, xna.Vector3 centre, float radius)
        {
            float dx = Math.Max(Math.Abs(centre.X) - dimensions.X / 2, 0);
            float dy = Math.Max(Math.Abs(centre.Y) - dimensions.Y / 2, 0);
            float dz = Math.Max(Math.Abs(centre.Z) - dimensions.Z / 2, 0);
            return dx * dx + dy * dy + dz * dz <= radius * radius;
        }
    }
}
