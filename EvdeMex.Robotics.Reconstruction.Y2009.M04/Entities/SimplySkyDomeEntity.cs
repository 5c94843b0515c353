/*
 * Extends the simulator's sky dome with two fog distances that are stored as data members and
 * written into the XML output. Serialize builds the DSS proxy of the sky dome with the generated
 * transform, overwrites the proxy's fog fields with the values held here, and passes it to the
 * SimplySerializer singleton.
 */
using EvdeMex.Xml;
using System.Xml;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using Microsoft.Xna.Framework.Input;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;

using Microsoft.Robotics.Simulation.Partners;
using Microsoft.Robotics.Simulation.Channels;
using Axis = EvdeMex.Security.Axis;
using EvdeMex.Robotics.Reconstruction.Sound;
using Transform = Microsoft.Robotics.PhysicalModel.Transform;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    [DataContract()]
    public class SimplySkyDomeEntity : SkyDomeEntity, IStateSerializable, ISimplySky
    {
        public SimplySkyDomeEntity()
            :base()
        {

        }

        public SimplySkyDomeEntity(string visualTextureFile, string lightningCubeTextureFile)
            :base(visualTextureFile, lightningCubeTextureFile)
        {
        }

        /// <summary>
        /// Read in this class only by Serialize, which copies it into the proxy.
        /// </summary>
        float fogStart;
        [DataMember()]
        public float SimpleFogStart
        {
            get
            {
                return fogStart;
            }
            set
            {
                fogStart = value;
            }
        }

        float fogEnd;
        [DataMember()]
        public float SimpleFogEnd
        {
            get
            {
                return fogEnd;
            }
            set
            {
                fogEnd = value;
            }
        }

        /// <summary>
        /// new hides the inherited Serialize: calls through IStateSerializable or a
        /// SimplySkyDomeEntity reference run this method, while calls through a SkyDomeEntity
        /// reference run the base one.
        /// </summary>
        public new void Serialize(XmlWriter xw)
        {
            Microsoft.Robotics.Simulation.Engine.Proxy.SkyDomeEntity proxy = (Microsoft.Robotics.Simulation.Engine.Proxy.SkyDomeEntity)Dss.Transforms.TransformSimulationEngine.Transforms.Microsoft_Robotics_Simulation_Engine_SkyDomeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity(this);
            // Set after the transform, so these values replace whatever the transform put into the
            // proxy's fog fields.
            proxy.FogStart = fogStart;
            proxy.FogEnd = fogEnd;
            SimplySerializer.Instance.Serialize(xw, proxy);
        }
    }
}
