/*
 * Builds a physics entity from box and sphere shapes added one at a time, with an optional texture
 * file and a kinematic flag that are applied during Initialize. The four-argument constructor sets
 * pose, mesh and texture path and creates the shape lists, and the Add methods append to those
 * lists. Initialize copies the kinematic flag to the physics entity and loads the texture, which
 * Render then swaps in before each draw. Serialize writes the entity's DSS proxy through
 * SimplySerializer.
 */
using System;
using EvdeMex.Xml;
using System.Collections.Generic;
using System.Xml;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Xna.Framework.Graphics;
using Transform = Microsoft.Robotics.PhysicalModel.Transform;

using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;

using Microsoft.Robotics.Simulation.Partners;
using Microsoft.Robotics.Simulation.Channels;
using Axis = EvdeMex.Security.Axis;
using EvdeMex.Robotics.Reconstruction.Sound;

using EvdeMex.Robotics.Reconstruction.Common;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    [DataContract()]
    public class SimplyPhysicEntity : MultiShapeEntity, IStateSerializable
    {
        /// <summary>
        /// Loaded from tex_res in Initialize; stays null when no texture path was given, and Render
        /// then leaves the mesh texture alone.
        /// </summary>
        private Texture tex;
        private string tex_res;
        /// <summary>
        /// Copied to the physics entity only in Initialize; setting IsKinematic afterwards changes
        /// this field alone.
        /// </summary>
        private bool isKinematic;

        public SimplyPhysicEntity()
        {
           

        }

        public SimplyPhysicEntity(string mesh, Vector3 position, Quaternion orientation, string material)
        {
            this.State.Pose.Position = position;
            this.State.Pose.Orientation = orientation;
            this.State.Assets.Mesh = mesh;
            this.isKinematic = false;
            this.tex_res = material;
            
            // These lists are created only by this constructor; the parameterless constructor
            // leaves them as the base class has them.
            this.BoxShapes = new List<BoxShape>();
            this.SphereShapes = new List<SphereShape>();

        }

        /// <summary>
        /// Uses the identity quaternion (0, 0, 0, 1), so the entity starts unrotated.
        /// </summary>
        public SimplyPhysicEntity(string mesh, Vector3 position, string material)
            : this(mesh, position, new Quaternion(0, 0, 0, 1), material)
        { }

        [DataMember()]
        public bool IsKinematic
        {
            get
            {
                return this.isKinematic;
            }
            set
            {
                this.isKinematic = value;
            }
        }

        public void AddBoxShapeToEntity(float mass, Vector3 pos, Vector3 dim)
        {
            AddBoxShapeToEntity(mass, pos, dim, new Microsoft.Robotics.PhysicalModel.Quaternion(0, 0, 0, 1));
        }

        public void AddBoxShapeToEntity(float mass, Vector3 pos, Vector3 dim,
            Microsoft.Robotics.PhysicalModel.Quaternion ori)
        {
            // Mass, local pose and dimensions go into one box shape; the orientation overload lets
            // the box be rotated within the entity.
            BoxShape box = new BoxShape(new BoxShapeProperties(mass, new Pose(pos, ori), dim));
            this.BoxShapes.Add(box);
        }

        public void AddSphereShapeToEntity(float mass, Vector3 pos, float rad)
        {
            SphereShape sphere = new SphereShape(new SphereShapeProperties(mass, new Pose(pos), rad));
            this.SphereShapes.Add(sphere);
        }

        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            base.Initialize(device, physicsEngine);
            this.PhysicsEntity.IsKinematic = isKinematic;

            if (tex_res != null)
                tex = SimulationEngine.ResourceCache.CreateTextureFromFile(device, tex_res);

        }

        /// <summary>
        /// Replaces every flag already set with just these two, marking the entity transparent and
        /// hidden from simulated sensors.
        /// </summary>
        public void UseAlpha()
        {
            Flags = VisualEntityProperties.HideFromSimulatedSensors
                   | VisualEntityProperties.HasTransparency;
        }

        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            // Swaps the loaded texture into the first texture slot of the first mesh on every
            // render, which needs at least one mesh with one texture slot.
            if (tex != null)
                Meshes[0].Textures[0] = tex;

            base.Render(renderMode, transforms, currentCamera);
        }

        public void Serialize(XmlWriter xw)
        {
            SimplySerializer.Instance.Serialize(xw, (Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity)Dss.Transforms.TransformSimulationEngine.Transforms.Microsoft_Robotics_Simulation_Engine_MultiShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity(this));
        }

    }
}
