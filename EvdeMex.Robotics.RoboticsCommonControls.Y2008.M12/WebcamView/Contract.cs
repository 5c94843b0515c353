using Microsoft.Dss.Core.Attributes;

namespace EvdeMex.Robotics.RoboticsCommonControls.WebcamView
{
	/// <summary>
	/// WebcamView contract class
	/// </summary>
	public sealed class Contract
	{
		/// <summary>
		/// DSS Contract Identifier for WebcamViewService
		/// </summary>
		[DataMember]
		public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/webcamview.html";
	}
}
