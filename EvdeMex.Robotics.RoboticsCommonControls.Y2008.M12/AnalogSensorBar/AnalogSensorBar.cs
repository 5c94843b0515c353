using Microsoft.Dss.Core.Attributes;
using EvdeMex.Robotics.Controls.AbstractAnalogBar;

namespace EvdeMex.Robotics.RoboticsCommonControls.AnalogSensorBar
{
    /// <summary>
    /// Contract identifier used both by the control's ServiceContract and by the service's Contract
    /// attribute, so the two must stay identical.
    /// </summary>
    public sealed class Contract
    {

        [DataMember]
        public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/analogsensorbar.html";


    }


    /// <summary>
    /// Analog Sensor Bar control implementation
    /// </summary>
    public class AnalogSensorBar : AbstractAnalogBar
    {
        /// <summary>
        /// The Service Contract
        /// </summary>
        public override string ServiceContract { get { return Contract.Identifier; } }

    }

}
