/*
 * Declares two enums, JointType with Linear and Angular values, and JointMode.
 */
using System.Windows.Forms;

namespace EvdeMex.Robotics.RoboticsCommonControls.ArmControl
{
    public enum JointType
    {
        Linear,
        Angular
    }

    public enum JointMode
    {
        X,
        Y,
        Z
    }
}
