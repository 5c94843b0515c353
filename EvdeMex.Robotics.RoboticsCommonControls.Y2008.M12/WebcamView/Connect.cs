namespace EvdeMex.Robotics.RoboticsCommonControls.WebcamView
{
	/// <summary>
	/// Connect messsage from control to service
	/// </summary>
	public class Connect
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="serviceUri">service URI to which client should connect</param>
		public Connect(string serviceUri)
		{
			// The URI is stored as given, with no check for null or empty.
			_serviceUri = serviceUri;
		}
		/// <summary>
		/// Get service URI to which client should connect
		/// </summary>
		public string ServiceUri { get { return _serviceUri; } }

		#region Class members
		private string _serviceUri;
		#endregion
	}
}
