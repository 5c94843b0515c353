using Microsoft.Dss.Core.Attributes;

namespace EvdeMex.Robotics.RoboticsCommonControls.ArmControl
{
    /// <summary>
    /// ArmControl contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// DSS Contract Identifier for ArmControl
        /// </summary>
        [DataMember]
        public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/armcontrol.html";
    }
}
