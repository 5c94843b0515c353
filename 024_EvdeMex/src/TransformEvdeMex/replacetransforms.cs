using Microsoft.Dss.Core.Transforms;
using Microsoft.Robotics.Simulation.Physics;

namespace Dss.Transforms.TransformEvdeMex
{
    public partial class Transforms : TransformBase
    {
        static Transforms()
        {
            Register();
        }
    }
}
