using System;
using System.Windows.Forms;

using EvdeMex.Robotics.Controls;
using Microsoft.Ccr.Core;

using drive = Microsoft.Robotics.Services.Drive.Proxy;
using gamecontroller = Microsoft.Robotics.Services.GameController.Proxy;

namespace EvdeMex.Robotics.RoboticsCommonControls.DriveControl
{
	/// <summary>
	/// DriveControl control class: shows the wheel powers of a drive and turns the joystick into wheel powers.
	/// </summary>
	public class DriveControl : AbstractControl
	{
		/// <summary>
		/// Full deflection of a joystick axis
		/// </summary>
		const double AxisRange = 1000.0;

		/// <summary>
		/// Initializes a new instance of the DriveControl class
		/// </summary>
		public DriveControl()
		{
			InitializeComponent();
		}

		#region Class members
		/// <summary>
		/// Port for receiving commands specific only to DriveControl control
		/// </summary>
		private PortSet<OnDrive, Connect> _port = new PortSet<OnDrive, Connect>();
		#endregion

		#region Service specific
		/// <summary>
		/// Method that is called by service when it wants to connect to existing drive service
		/// </summary>
		/// <param name="serviceUri">service Uri to connect to</param>
		public void Connect(string serviceUri)
		{
			_port.Post(new Connect(serviceUri));
		}

		/// <summary>
		/// Get port for receiving commands from control to service
		/// </summary>
		internal PortSet<OnDrive, Connect> Port { get { return _port; } }

		/// <summary>
		/// Contract of the service to be started for this control
		/// </summary>
		public override string ServiceContract { get { return Contract.Identifier; } }
		#endregion

		#region Control specific
		private Label _leftLabel;
		private Label _rightLabel;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Shows the wheel powers of the drive
		/// </summary>
		/// <param name="state">drive state</param>
		public void UpdateMotorData(drive.DriveDifferentialTwoWheelState state)
		{
			_leftLabel.Text = String.Format("Left: {0:0.00}", state.LeftWheelPower);
			_rightLabel.Text = String.Format("Right: {0:0.00}", state.RightWheelPower);
		}

		/// <summary>
		/// Turns the joystick into wheel powers: pushing forward (Y below zero) drives both wheels, X turns
		/// </summary>
		/// <param name="axes">joystick axes</param>
		public void UpdateJoystickAxes(gamecontroller.Axes axes)
		{
			// Axes span ±1000, and Y is negated so pushing forward gives positive power; e.g. Y
			// -500 and X 250 give forward 0.5 and turn 0.25.
			double forward = -axes.Y / AxisRange;
			double turn = axes.X / AxisRange;
			// The first power is forward+turn and the second forward-turn, e.g. 0.75 and 0.25 for
			// the example above.
			_port.Post(new OnDrive(Clamp(forward + turn), Clamp(forward - turn)));
		}

		static double Clamp(double power)
		{
			// Keeps each power within [-1, 1]; full forward plus full right gives 2, sent as 1,
			// and 0 for the other wheel.
			return Math.Max(-1.0, Math.Min(1.0, power));
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._leftLabel = new Label();
			this._rightLabel = new Label();
			this.SuspendLayout();
			// 
			// _leftLabel
			// 
			this._leftLabel.Location = new System.Drawing.Point(0, 0);
			this._leftLabel.Name = "_leftLabel";
			this._leftLabel.Size = new System.Drawing.Size(100, 20);
			this._leftLabel.Text = "Left: 0.00";
			// 
			// _rightLabel
			// 
			this._rightLabel.Location = new System.Drawing.Point(0, 20);
			this._rightLabel.Name = "_rightLabel";
			this._rightLabel.Size = new System.Drawing.Size(100, 20);
			this._rightLabel.Text = "Right: 0.00";
			// 
			// DriveControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this._leftLabel);
			this.Controls.Add(this._rightLabel);
			this.Name = "DriveControl";
			this.Size = new System.Drawing.Size(100, 40);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
