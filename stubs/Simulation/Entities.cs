// Stand-in for the entities of the robotics runtime's simulator (Microsoft.Robotics.Simulation and
// Microsoft.Robotics.Simulation.Engine): entities keep their state, pose, parent and children and world
// matrix; a renderer is not rebuilt, so Render draws nothing. Written from the project's calls.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Xna.Framework.Graphics;
using xna = Microsoft.Xna.Framework;

namespace Microsoft.Robotics.Simulation
{
    [Flags]
    public enum EntitySimulationModifiers { None = 0, Kinematic = 1, DisableGravity = 2 }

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
        public EntityState()
        {
            Pose = new Pose(new Vector3());
            Assets = new RenderingAssets();
            MassDensity = new MassDensity();
            PhysicsPrimitives = new List<Shape>();
        }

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
        public MassDensity MassDensity;

        [DataMember]
        public EntitySimulationModifiers Flags;

        /// <summary>The physics shapes of the entity.</summary>
        public List<Shape> PhysicsPrimitives;
    }

    [DataContract]
    public class Entity
    {
        EntityState _state = new EntityState();

        [DataMember]
        public EntityState State
        {
            get { return _state; }
            set { _state = value; }
        }
    }
}

namespace Microsoft.Robotics.Simulation.Engine
{
    [Flags]
    public enum VisualEntityProperties
    {
        None = 0,
        DisableRendering = 0x1,
        DisableBackfaceCulling = 0x2,
        UsesAlphaBlending = 0x4,
        NoShadow = 0x8,
        HideFromSimulatedSensors = 0x10,
        HasTransparency = 0x20,
        Serializable = 0x40,
        TransparentPhase = 0x80,
        DisableCastShadows = 0x100,
        UsePhysics = 0x200
    }

    public enum LightSourceEntityType { Directional, Point, Spot }
    public enum SpritePivotType { Center, Bottom, Fixed }
    public enum SpritePositioningType { World, Screen }
    public enum MeshEntityType { Default, Environment }

    /// <summary>The time of one frame of the simulation, in seconds.</summary>
    public class FrameUpdate
    {
        public FrameUpdate(double elapsedTime, double applicationTime)
        {
            ElapsedTime = ElapsedRealTime = elapsedTime;
            ApplicationTime = applicationTime;
        }

        public double ElapsedTime { get; private set; }
        public double ElapsedRealTime { get; private set; }
        public double ApplicationTime { get; private set; }
    }

    public class MatrixTransforms
    {
        public xna.Matrix View;
        public xna.Matrix Projection;
    }

    /// <summary>A material of a mesh, with the colours a renderer would use.</summary>
    public class MeshMaterial
    {
        public ColorValue AmbientColor;
        public ColorValue DiffuseColor;
        public ColorValue SpecularColor;
    }

    /// <summary>A mesh that an entity renders: its textures and materials.</summary>
    public class VisualEntityMesh
    {
        public VisualEntityMesh(string name, Texture[] textures, MeshMaterial[] materials)
        {
            Name = name;
            Textures = textures;
            RenderingMaterials = materials;
        }

        public string Name { get; private set; }
        public Texture[] Textures { get; private set; }
        public MeshMaterial[] RenderingMaterials { get; private set; }
    }

    /// <summary>An entity of the simulation: pose, parent and children, meshes, effect and physics.</summary>
    [DataContract]
    public class VisualEntity : Entity, IDisposable
    {
        public enum RenderMode { Normal, ReflectionMap, ShadowMap }

        readonly List<VisualEntity> _children = new List<VisualEntity>();
        readonly List<VisualEntityMesh> _meshes = new List<VisualEntityMesh>();
        readonly Port<ITask> _deferredTaskQueue = new Port<ITask>();
        xna.Vector3 _rotation;
        xna.Matrix _world = xna.Matrix.Identity;

        public VisualEntity()
        {
            MeshScale = new Vector3(1, 1, 1);
        }

        #region Serialized state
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
        #endregion

        #region Pose
        /// <summary>The position, kept in the state's pose.</summary>
        public xna.Vector3 Position
        {
            get { return TypeConversion.ToXNA(State.Pose.Position); }
            set { State.Pose.Position = TypeConversion.FromXNA(value); }
        }

        /// <summary>Euler angles in degrees (X pitch, Y yaw, Z roll); setting them sets the state's orientation.</summary>
        public xna.Vector3 Rotation
        {
            get { return _rotation; }
            set
            {
                _rotation = value;
                State.Pose.Orientation = TypeConversion.FromXNA(xna.Quaternion.CreateFromYawPitchRoll(Radians(value.Y), Radians(value.X), Radians(value.Z)));
            }
        }

        /// <summary>The entity's pose in the world, as of its last update.</summary>
        public xna.Matrix World
        {
            get { return _world; }
            set { _world = value; }
        }

        static float Radians(float degrees)
        {
            return degrees * (float)Math.PI / 180;
        }

        /// <summary>The pose as a matrix, in the parent's world when the entity has a parent.</summary>
        protected xna.Matrix ComputeWorld()
        {
            xna.Matrix local = xna.Matrix.CreateFromQuaternion(TypeConversion.ToXNA(State.Pose.Orientation)) * xna.Matrix.CreateTranslation(Position);
            return Parent == null ? local : local * Parent.World;
        }
        #endregion

        #region Hierarchy
        public VisualEntity Parent { get; private set; }

        public List<VisualEntity> Children
        {
            get { return _children; }
        }

        public void InsertEntity(VisualEntity child)
        {
            child.Parent = this;
            lock (_children)
            {
                _children.Add(child);
            }
            ChildCount = _children.Count;
        }
        #endregion

        #region Engine
        public GraphicsDevice Device { get; private set; }
        public PhysicsEngine PhysicsEngine { get; private set; }
        public PhysicsEntity PhysicsEntity { get; protected set; }
        public Effect Effect { get; private set; }
        public bool HasBeenInitialized { get; set; }
        public string InitError { get; set; }

        public List<VisualEntityMesh> Meshes
        {
            get { return _meshes; }
        }

        /// <summary>Tasks that the engine runs on its own thread before the entity's next update.</summary>
        public Port<ITask> DeferredTaskQueue
        {
            get { return _deferredTaskQueue; }
        }

        /// <summary>Loads the entity's effect and mesh; the engine calls it once, on its own thread.</summary>
        public virtual void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            Device = device;
            PhysicsEngine = physicsEngine;
            if (State.Assets == null)
            {
                State.Assets = new RenderingAssets();
            }
            Effect = new Effect(State.Assets.Effect);
            if (_meshes.Count == 0 && State.Assets.Mesh != null)
            {
                _meshes.Add(SimulationEngine.ResourceCache.CreateMesh(device, State.Assets.Mesh, State.Assets.DefaultTexture));
            }
            World = ComputeWorld();
            HasBeenInitialized = true;
        }

        public virtual void Update(FrameUpdate update)
        {
            World = ComputeWorld();
        }

        /// <summary>A renderer is not rebuilt: nothing is drawn.</summary>
        public virtual void Render(RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
        }

        public void RenderShape(RenderMode renderMode, MatrixTransforms transforms, ShapeProperties shape, VisualEntityMesh mesh)
        {
        }

        public virtual void DeviceReset(GraphicsDevice device)
        {
        }

        public void DisableEntityViewFrustumCulling()
        {
        }

        /// <summary>Makes the entity's physics from the shapes of its state.</summary>
        public void CreateAndInsertPhysicsEntity(PhysicsEngine physicsEngine)
        {
            PhysicsEntity = physicsEngine.CreatePhysicsEntity(this, State.PhysicsPrimitives);
        }

        public void AddShapeToPhysicsEntity(Shape shape, VisualEntityMesh mesh)
        {
            if (PhysicsEntity == null)
            {
                PhysicsEntity = PhysicsEngine.CreatePhysicsEntity(this, new Shape[0]);
            }
            State.PhysicsPrimitives.Add(shape);
            PhysicsEngine.AddShape(PhysicsEntity, shape);
            if (mesh != null)
            {
                _meshes.Add(mesh);
            }
        }

        /// <summary>Makes the entity's physics from these shapes (the null ones left out).</summary>
        protected void InsertPhysicsShapes(PhysicsEngine physicsEngine, IEnumerable<Shape> shapes)
        {
            foreach (Shape shape in shapes)
            {
                if (shape != null)
                {
                    State.PhysicsPrimitives.Add(shape);
                }
            }
            CreateAndInsertPhysicsEntity(physicsEngine);
        }

        public virtual void Dispose()
        {
            if (PhysicsEntity != null && PhysicsEngine != null)
            {
                PhysicsEngine.DeleteEntity(PhysicsEntity);
            }
        }
        #endregion
    }
}
