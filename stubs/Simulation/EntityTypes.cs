// Stand-in for the kinds of entity of the robotics runtime's simulator (Microsoft.Robotics.Simulation.Engine):
// shape, mesh, height field, sky, light, sprite and camera entities, with their physics shapes.
// Written from the project's calls.
using System;
using System.Collections.Generic;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Xna.Framework.Graphics;
using xna = Microsoft.Xna.Framework;

namespace Microsoft.Robotics.Simulation.Engine
{
    [DataContract]
    public class SingleShapeEntity : VisualEntity
    {
        public SingleShapeEntity()
        {
        }

        public SingleShapeEntity(Shape shape, Vector3 initialPos)
        {
            State.Pose.Position = initialPos;
            BoxShape = shape as BoxShape;
            SphereShape = shape as SphereShape;
            CapsuleShape = shape as CapsuleShape;
        }

        [DataMember]
        public BoxShape BoxShape { get; set; }

        [DataMember]
        public SphereShape SphereShape { get; set; }

        [DataMember]
        public CapsuleShape CapsuleShape { get; set; }

        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            InsertPhysicsShapes(physicsEngine, new Shape[] { BoxShape, SphereShape, CapsuleShape });
            base.Initialize(device, physicsEngine);
        }
    }

    [DataContract]
    public class MultiShapeEntity : VisualEntity
    {
        public MultiShapeEntity()
        {
            BoxShapes = new List<BoxShape>();
            SphereShapes = new List<SphereShape>();
        }

        [DataMember]
        public List<BoxShape> BoxShapes { get; set; }

        [DataMember]
        public List<SphereShape> SphereShapes { get; set; }

        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            List<Shape> shapes = new List<Shape>();
            if (BoxShapes != null)
            {
                shapes.AddRange(BoxShapes.ToArray());
            }
            if (SphereShapes != null)
            {
                shapes.AddRange(SphereShapes.ToArray());
            }
            InsertPhysicsShapes(physicsEngine, shapes);
            base.Initialize(device, physicsEngine);
        }
    }

    [DataContract]
    public class MeshEntity : VisualEntity
    {
        [DataMember]
        public MeshEntityType MeshEntityType { get; set; }

        /// <summary>The material of the entity's physics.</summary>
        public MaterialProperties Material { get; set; }
    }

    /// <summary>A static entity whose physics is its mesh.</summary>
    [DataContract]
    public class TriangleMeshEnvironmentEntity : MeshEntity
    {
        public TriangleMeshEnvironmentEntity()
        {
        }

        public TriangleMeshEnvironmentEntity(Vector3 initialPos, string meshResource, Shape physicsShape)
        {
            State.Pose.Position = initialPos;
            State.Assets.Mesh = meshResource;
            TriangleMeshShape = physicsShape as TriangleMeshShape;
            MeshEntityType = MeshEntityType.Environment;
        }

        [DataMember]
        public TriangleMeshShape TriangleMeshShape { get; set; }

        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            if (TriangleMeshShape == null)
            {
                TriangleMeshShapeProperties shape = new TriangleMeshShapeProperties();
                shape.Name = State.Name;
                shape.Material = Material;
                // The mesh resource is recorded only by name. The simulator reads the mesh's
                // triangles into the physics shape, but this stub loads no geometry, so
                // VertexCount and FaceCount stay zero.
                shape.ProcessedMeshResource = State.Assets.Mesh;
                TriangleMeshShape = new TriangleMeshShape(shape);
            }
            InsertPhysicsShapes(physicsEngine, new Shape[] { TriangleMeshShape });
            base.Initialize(device, physicsEngine);
        }
    }

    /// <summary>An entity whose physics is the convex hull of its mesh.</summary>
    [DataContract]
    public class SimplifiedConvexMeshEnvironmentEntity : MeshEntity
    {
        public SimplifiedConvexMeshEnvironmentEntity()
        {
        }

        public SimplifiedConvexMeshEnvironmentEntity(Vector3 initialPos, string meshResource, Shape physicsShape)
        {
            State.Pose.Position = initialPos;
            State.Assets.Mesh = meshResource;
            ConvexMeshShape = physicsShape as ConvexMeshShape;
        }

        [DataMember]
        public ConvexMeshShape ConvexMeshShape { get; set; }

        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            if (ConvexMeshShape == null)
            {
                ConvexMeshShapeProperties shape = new ConvexMeshShapeProperties();
                shape.MassDensity = State.MassDensity;
                shape.Material = Material;
                // As with the triangle mesh, this stub keeps only the resource's name and builds
                // no hull, whereas the simulator computes the convex hull from the mesh's
                // vertices.
                shape.ProcessedMeshResource = State.Assets.Mesh;
                ConvexMeshShape = new ConvexMeshShape(shape);
            }
            InsertPhysicsShapes(physicsEngine, new Shape[] { ConvexMeshShape });
            base.Initialize(device, physicsEngine);
        }
    }

    /// <summary>A ground: a height field, flat unless its samples say otherwise.</summary>
    [DataContract]
    public class HeightFieldEntity : VisualEntity
    {
        public HeightFieldEntity()
        {
        }

        public HeightFieldEntity(HeightFieldShapeProperties shapeDesc, string textureResource)
        {
            HeightFieldShape = new HeightFieldShape(shapeDesc);
            State.Name = shapeDesc.Name;
            State.Assets.DefaultTexture = textureResource;
        }

        public HeightFieldEntity(string name, string textureResource, MaterialProperties groundMaterial)
            : this(new HeightFieldShapeProperties(name, 64, 100, 64, 100, 1, -1000), textureResource)
        {
            HeightFieldShape.State.Material = groundMaterial;
            HeightFieldShape.HeightFieldState.TextureUScale = HeightFieldShape.HeightFieldState.TextureVScale = 100;
        }

        [DataMember]
        public HeightFieldShape HeightFieldShape { get; set; }

        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            InsertPhysicsShapes(physicsEngine, new Shape[] { HeightFieldShape });
            Meshes.Add(SimulationEngine.ResourceCache.CreateHeightFieldMesh(device, HeightFieldShape.HeightFieldState, 0, 0, 0, 1, 1));
            base.Initialize(device, physicsEngine);
        }
    }

    [DataContract]
    public class SkyEntity : VisualEntity
    {
        public SkyEntity()
        {
        }

        public SkyEntity(string visualTexture, string lightingTexture)
        {
            VisualTexture = visualTexture;
            LightingTexture = lightingTexture;
        }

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
        public SkyDomeEntity()
        {
        }

        public SkyDomeEntity(string visualTexture, string lightingTexture)
            : base(visualTexture, lightingTexture)
        {
        }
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

    /// <summary>A textured quad facing the camera.</summary>
    [DataContract]
    public class SpriteEntity : VisualEntity
    {
        public SpriteEntity()
        {
        }

        public SpriteEntity(float width, float height, string texture, SpritePivotType pivotType, Vector3 position)
        {
            Width = width;
            Height = height;
            PivotType = pivotType;
            State.Assets.DefaultTexture = texture;
            State.Pose.Position = position;
        }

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

        public Texture2D Texture { get; protected set; }

        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            if (State.Assets.DefaultTexture != null)
            {
                Texture = (Texture2D)SimulationEngine.ResourceCache.CreateTextureFromFile(device, State.Assets.DefaultTexture);
                TextureWidth = Texture.Width;
                TextureHeight = Texture.Height;
            }
            base.Initialize(device, physicsEngine);
        }
    }

    /// <summary>A sprite that shows what a camera sees, captured every CaptureInterval milliseconds.</summary>
    [DataContract]
    public class CameraSprite : SpriteEntity
    {
        public CameraSprite()
        {
        }

        public CameraSprite(float width, float height, SpritePivotType pivotType, double captureInterval, Vector3 position)
            : base(width, height, null, pivotType, position)
        {
            CaptureInterval = captureInterval;
        }

        [DataMember]
        public double CaptureInterval { get; set; }
    }
}
