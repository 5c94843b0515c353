namespace EvdeMex.Robotics.RoboticsCommonControls.DriveControl
{
	/// <summary>
	/// Connect messsage from control to service
	/// </summary>
	public class Connect
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="serviceUri">URI of the drive service to connect to</param>
		public Connect(string serviceUri)
		{
			// The URI is stored as given; null or empty is not checked here.
			_serviceUri = serviceUri;
		}
		/// <summary>
		/// Get URI of the drive service to connect to
		/// </summary>
		public string ServiceUri { get { return _serviceUri; } }

		#region Class members
		private string _serviceUri;
		#endregion
	}
}
