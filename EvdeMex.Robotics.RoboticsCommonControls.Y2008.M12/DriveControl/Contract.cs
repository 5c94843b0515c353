using Microsoft.Dss.Core.Attributes;

namespace EvdeMex.Robotics.RoboticsCommonControls.DriveControl
{
	/// <summary>
	/// DriveControl contract class
	/// </summary>
	public sealed class Contract
	{
		/// <summary>
		/// DSS Contract Identifier for DriveControl
		/// </summary>
		[DataMember]
		public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/drivecontrol.html";

	}

}
