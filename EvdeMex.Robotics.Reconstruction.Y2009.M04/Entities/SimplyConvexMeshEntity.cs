/*
 * Extends the simulator's simplified convex-mesh environment entity so that its physics shape
 * carries the entity's name and the entity can write itself out as XML. Initialize lets the base
 * class set up graphics and physics first and then names the shape. Serialize turns the entity
 * into its DSS proxy type through the generated transform and passes that proxy to the shared
 * SimplySerializer instance.
 */
using System;
using System.Xml;

using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.Simulation.Engine;

using Axis = EvdeMex.Security.Axis;

using EvdeMex.Xml;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    /// <summary>
    /// Serializable ConvexMeshEntity.
    /// </summary>
    [DataContract()]
    public class SimplyConvexMeshEntity : SimplifiedConvexMeshEnvironmentEntity, IStateSerializable
    {
        /// <summary>
        /// Constructor - SimplyConvexMeshEntity.
        /// </summary>
        public SimplyConvexMeshEntity()
          : base()
        {}

        /// <summary>
        /// Constructor - SimplyConvexMeshEntity.
        /// </summary>
        public SimplyConvexMeshEntity(Vector3 initialPos, string meshResource, Shape physicShape)
            : base(initialPos, meshResource, physicShape)
        {}

        /// <summary>
        /// Initializes this entity...
        /// </summary>
        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            base.Initialize(device, physicsEngine);
            // Runs after base.Initialize, so the shape's state is named once the base set-up has
            // finished and then reports the same name as the entity.
            base.ConvexMeshShape.State.Name = base.State.Name;
        }

        /// <summary>
        /// Serialize this Entity to XML.
        /// </summary>
        /// <param name="xw">XmlWriter, przekaz wskaznik.</param>
        public void Serialize(XmlWriter xw)
        {
            // Only what the proxy type carries is written; SimplySerializer never sees the entity
            // itself.
            SimplySerializer.Instance.Serialize(xw, (Microsoft.Robotics.Simulation.Engine.Proxy.SimplifiedConvexMeshEnvironmentEntity)Dss.Transforms.TransformSimulationEngine.Transforms.Microsoft_Robotics_Simulation_Engine_SimplifiedConvexMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity(this));
        }
    }
}
