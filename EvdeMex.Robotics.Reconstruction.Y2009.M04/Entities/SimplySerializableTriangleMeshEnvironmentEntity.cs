/*
 * Makes the simulator's triangle-mesh environment entity serializable to XML, and serves as the
 * base class of SimplyTriangleMeshEnvironmentEntity. Both constructors pass straight through, and
 * Serialize converts the entity to its DSS proxy type with the generated transform before the
 * SimplySerializer singleton writes it.
 */
using EvdeMex.Xml;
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
    public class SerializableTriangleMeshEnvironmentEntity : TriangleMeshEnvironmentEntity, IStateSerializable
    {
        public SerializableTriangleMeshEnvironmentEntity()
            : base()
        {

        }

        public SerializableTriangleMeshEnvironmentEntity(Vector3 initialPos, string meshResource, Shape physicsShape)
            :base(initialPos, meshResource, physicsShape)
        {

        }

        public void Serialize(XmlWriter xw)
        {
            // Subclasses inherit this method and are written as this proxy type, so extra state
            // they hold, such as the texture and material lists of
            // SimplyTriangleMeshEnvironmentEntity, is not part of the output.
            SimplySerializer.Instance.Serialize(xw, (Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity)Dss.Transforms.TransformSimulationEngine.Transforms.Microsoft_Robotics_Simulation_Engine_TriangleMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity(this));
        }
    }
}
