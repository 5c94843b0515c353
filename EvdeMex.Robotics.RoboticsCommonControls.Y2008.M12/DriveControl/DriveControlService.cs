using System.Collections.Generic;
using System.ComponentModel;

using EvdeMex.Robotics.Controls;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;

using drive = Microsoft.Robotics.Services.Drive.Proxy;
using gamecontroller = Microsoft.Robotics.Services.GameController.Proxy;

namespace EvdeMex.Robotics.RoboticsCommonControls.DriveControl
{
	/// <summary>
	/// Class that implements DriveControl service
	/// </summary>
	[DisplayName("EvdeMex Drive Control Service")]
	[Description("Service attached to DriveControl control")]
	[Contract(Contract.Identifier)]
	public class DriveControlService : ControlService
	{
		/// <summary>
		/// Service constructor
		/// </summary>
		public DriveControlService(DsspServiceCreationPort creationPort) : base(creationPort)
		{
		}

		#region Class members
		private DriveControl _driveControl = null;
		/// <summary>
		/// Game controller partner
		/// </summary>
		[Partner("GameController", Contract = gamecontroller.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
		gamecontroller.GameControllerOperations _gameControllerPort = new Microsoft.Robotics.Services.GameController.Proxy.GameControllerOperations();
		/// <summary>
		/// Local port that receives game controller notifications; its Replace and UpdateAxes
		/// handlers are registered in OnControlAssociation.
		/// </summary>
		private gamecontroller.GameControllerOperations _gameControllerNotifyPort = new Microsoft.Robotics.Services.GameController.Proxy.GameControllerOperations();
		/// <summary>
		/// Drive partner
		/// </summary>
		private drive.DriveOperations _driveControllerPort = null;
		/// <summary>
		/// Drive notification port
		/// </summary>
		private drive.DriveOperations _driveControllerNotifyPort = null;
		#endregion

		#region Service specific
		/// <summary>
		/// Control specific handler called when the control is hooked up to the service
		/// </summary>
		/// <param name="control">Control with which service is associated</param>
		protected override void OnControlAssociation(AbstractControl control)
		{
			// Throws InvalidCastException if the associated control is not a DriveControl.
			_driveControl = (DriveControl)control;
			// Subscribe to notification port from control
			MainPortInterleave.CombineWith(
				Arbiter.Interleave(
					new TeardownReceiverGroup(),
					new ExclusiveReceiverGroup(
						Arbiter.ReceiveWithIterator<Connect>(true, _driveControl.Port, ConnectHandler),
						Arbiter.ReceiveWithIterator<OnDrive>(true, _driveControl.Port, OnDriveHandler),
						Arbiter.Receive<gamecontroller.Replace>(true, _gameControllerNotifyPort, JoystickReplaceHandler),
						Arbiter.Receive<gamecontroller.UpdateAxes>(true, _gameControllerNotifyPort, JoystickUpdateAxesHandler)),
					new ConcurrentReceiverGroup()
					)
				);
			// Subscribes only after the receivers for _gameControllerNotifyPort are attached to
			// the interleave.
			_gameControllerPort.Subscribe(_gameControllerNotifyPort);
		}

		/// <summary>
		/// Connect service handler
		/// </summary>
		/// <param name="e">Message that contains service Uri to connect to</param>
		IEnumerator<ITask> ConnectHandler(Connect e)
		{
			// Create proxies to exising drive service
			_driveControllerPort = ServiceForwarder<drive.DriveOperations>(e.ServiceUri);
			_driveControllerNotifyPort = new drive.DriveOperations();
			// The subscription is filtered to drive.Update. If it faults, the error is logged and
			// no update receiver is added, but the handler still goes on to enable the drive and
			// read its state.
			yield return Arbiter.Choice(
				// subscribe to it's notifications
				_driveControllerPort.Subscribe(_driveControllerNotifyPort, typeof(drive.Update)),
				delegate(SubscribeResponseType subscribeResponse)
				{
					// Update notifications are handled concurrently, outside the exclusive Connect
					// and OnDrive handlers.
					MainPortInterleave.CombineWith(
						Arbiter.Interleave(
							new TeardownReceiverGroup(),
							new ExclusiveReceiverGroup(),
							new ConcurrentReceiverGroup(
								// handle updates of drive position and wheel power and speed
								Arbiter.Receive<drive.Update>(true, _driveControllerNotifyPort, UpdateNotificationHandler)
								)));
				},
				delegate(W3C.Soap.Fault fault)
				{
					LogError(fault.ToException());
				});
			// Turn drive on
			yield return Arbiter.Choice(
				_driveControllerPort.EnableDrive(true),
				delegate(DefaultUpdateResponseType response) { },
				delegate(W3C.Soap.Fault fault)
				{
					LogError(fault);
				});
			// Initialize the controls with current state
			drive.DriveDifferentialTwoWheelState state = null;
			// State stays null when Get faults, so the control is refreshed only on a successful
			// reply.
			yield return Arbiter.Choice(
				_driveControllerPort.Get(),
				delegate(drive.DriveDifferentialTwoWheelState success)
				{
					state = success;
				},
				delegate(W3C.Soap.Fault fault)
				{
					LogError(fault);
				});
			if (state != null)
			{
				// The control is touched only through FormInvoke, which runs the delegate on the
				// WinForms thread; the other handlers follow the same rule.
				WinFormsServicePort.FormInvoke(delegate()
				{
					_driveControl.UpdateMotorData(state);
				});
			}
		}

		/// <summary>
		/// Joystick replace handler
		/// </summary>
		public void JoystickReplaceHandler(gamecontroller.Replace replace)
		{
			WinFormsServicePort.FormInvoke(delegate()
			{
				this._driveControl.UpdateJoystickAxes(replace.Body.Axes);
			});
		}

		/// <summary>
		/// Joystick update axes handler
		/// </summary>
		public void JoystickUpdateAxesHandler(gamecontroller.UpdateAxes update)
		{
			WinFormsServicePort.FormInvoke(delegate()
			{
				this._driveControl.UpdateJoystickAxes(update.Body);
			});
		}

		/// <summary>
		/// Handler that is called when drive sends updated state to its subscribers
		/// </summary>
		/// <param name="notification">Updated drive state</param>
		public void UpdateNotificationHandler(drive.Update notification)
		{
			WinFormsServicePort.FormInvoke(delegate()
			{
				this._driveControl.UpdateMotorData((drive.DriveDifferentialTwoWheelState)notification.Body);
			});
		}

		/// <summary>
		/// Handler that is called when control wants drive to move robot
		/// </summary>
		/// <param name="onDrive">Message that requests to set wheel powers</param>
		IEnumerator<ITask> OnDriveHandler(OnDrive onDrive)
		{
			// Until a Connect has been handled the drive port is null, and drive requests from the
			// control are dropped without error.
			if (_driveControllerPort != null)
			{
				drive.SetDrivePowerRequest setDrivePowerRequest = new drive.SetDrivePowerRequest();
				setDrivePowerRequest.LeftWheelPower = onDrive.Left;
				setDrivePowerRequest.RightWheelPower = onDrive.Right;
				// The response is not waited for, so the handler returns at once and any fault is
				// not logged here.
				_driveControllerPort.SetDrivePower(setDrivePowerRequest);
			}
			yield break;
		}
		#endregion
	}	
}
