/*
 * Static setup for the Transforms partial class: it creates one proxy Shape and one physics Shape
 * per type, then calls Register.
 */
using Microsoft.Dss.Core.Transforms;
using Microsoft.Robotics.Simulation.Physics;

namespace Dss.Transforms.TransformEvdeMex
{
    public partial class Transforms : TransformBase
    {
        static Transforms()
        {
            // Static field initializers run before this body, so both shapes already exist when
            // Register is called.
            Register();
        }

        private static Microsoft.Robotics.Simulation.Physics.Proxy.Shape _cachedInstance0 = new Microsoft.Robotics.Simulation.Physics.Proxy.Shape();

        private static Microsoft.Robotics.Simulation.Physics.Shape _cachedInstance = new Microsoft.Robotics.Simulation.Physics.Shape();
    }
}
