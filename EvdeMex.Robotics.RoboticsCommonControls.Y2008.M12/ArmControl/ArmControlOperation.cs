using Microsoft.Ccr.Core;

namespace EvdeMex.Robotics.RoboticsCommonControls.ArmControl
{
    /// <summary>
    /// Data contract class ArmControlOperation
    /// </summary>
    public class ArmControlOperation : PortSet<OnSlide, Connect>
    {
    }
}
