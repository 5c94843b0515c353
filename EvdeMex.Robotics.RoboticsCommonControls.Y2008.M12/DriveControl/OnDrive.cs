namespace EvdeMex.Robotics.RoboticsCommonControls.DriveControl
{
	/// <summary>
	/// Message from control to service: the wheel powers the drive should take
	/// </summary>
	public class OnDrive
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="left">left wheel power, from -1 to 1</param>
		/// <param name="right">right wheel power, from -1 to 1</param>
		public OnDrive(double left, double right)
		{
			// The powers are stored exactly as passed; nothing here clamps them, so keeping each
			// within -1 to 1 is up to the sender.
			_left = left;
			_right = right;
		}
		/// <summary>
		/// Left wheel power
		/// </summary>
		public double Left { get { return _left; } }
		/// <summary>
		/// Right wheel power
		/// </summary>
		public double Right { get { return _right; } }

		#region Class members
		private double _left;
		private double _right;
		#endregion
	}
}
