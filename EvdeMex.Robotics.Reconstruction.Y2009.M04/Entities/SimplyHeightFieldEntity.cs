/*
 * Makes the simulator's height-field ground entity serializable to XML while keeping its three
 * base constructors. Serialize converts the entity to its DSS proxy type with the generated
 * transform and hands the proxy to the SimplySerializer singleton; nothing else is added to the
 * base behaviour.
 */
using System;
using EvdeMex.Xml;
using System.Xml;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Transform = Microsoft.Robotics.PhysicalModel.Transform;

using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;

using Microsoft.Robotics.Simulation.Partners;
using Microsoft.Robotics.Simulation.Channels;
using Axis = EvdeMex.Security.Axis;
using EvdeMex.Robotics.Reconstruction.Sound;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    [DataContract()]
    public class SimplyHeightFieldEntity : HeightFieldEntity, IStateSerializable
    {
        public SimplyHeightFieldEntity()
            :base()
        {
        }

        public SimplyHeightFieldEntity(HeightFieldShapeProperties shapeDesc, string textureResource)
            :base(shapeDesc, textureResource)
        {
        }

        /// <summary>
        /// Passes the name, ground texture and surface material unchanged to the base height-field
        /// constructor.
        /// </summary>
        public SimplyHeightFieldEntity(String name, String textureResource, MaterialProperties groundMaterial)
            :base(name, textureResource, groundMaterial)
        {
        }
        
        public void Serialize(XmlWriter xw)
        {
            // Only fields carried by the HeightFieldEntity proxy reach the XML, because the proxy,
            // not the entity, is serialized.
            SimplySerializer.Instance.Serialize(xw, (Microsoft.Robotics.Simulation.Engine.Proxy.HeightFieldEntity)Dss.Transforms.TransformSimulationEngine.Transforms.Microsoft_Robotics_Simulation_Engine_HeightFieldEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity(this));
            
        }


    }
}
