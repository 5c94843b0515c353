using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;

using EvdeMex.Robotics.Controls;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;

using webcam = Microsoft.Robotics.Services.WebCam.Proxy;
using Drawing = System.Drawing;

namespace EvdeMex.Robotics.RoboticsCommonControls.WebcamView
{
	/// <summary>
	/// Class that implements WebcamView service
	/// </summary>
	[DisplayName("EvdeMex WebcamView Control Service")]
	[Description("Service attached to WebcamView control")]
	[Contract(Contract.Identifier)]
	public class WebcamViewService : ControlService
	{
		#region Class members
		private WebcamView _webcamView = null;
		/// <summary>
		/// Web Cam partner
		/// </summary>
		private webcam.WebCamOperations _webcamPort = null;
		/// <summary>
		/// Notification port
		/// </summary>
		private webcam.WebCamOperations _webcamNotifyPort = null;
		#endregion

		/// <summary>
		/// Class constructor
		/// </summary>
		public WebcamViewService(DsspServiceCreationPort creationPort):
            base(creationPort)
        {
        }

		#region Service specific
		/// <summary>
		/// Service specific handler that is called when service and control need to be associated
		/// </summary>
		/// <param name="control">control that gets associated with service</param>
		protected override void OnControlAssociation(AbstractControl control)
		{
			// Throws InvalidCastException if the associated control is not a WebcamView.
			_webcamView = (WebcamView)control;
			// Subscribe to notification port from control
			MainPortInterleave.CombineWith(
				Arbiter.Interleave(
					new TeardownReceiverGroup(),
					new ExclusiveReceiverGroup(
						Arbiter.ReceiveWithIterator(true, _webcamView.Port, ConnectHandler)),
					new ConcurrentReceiverGroup()
					)
				);
		}

		/// <summary>
		/// Handler for connecting to webcam service
		/// </summary>
		/// <param name="e">Connect message given by control telling which service to connect to</param>
		IEnumerator<ITask> ConnectHandler(Connect e)
		{

			// Create proxies to exising webcam service
			_webcamPort = ServiceForwarder<webcam.WebCamOperations>(e.ServiceUri);
			_webcamNotifyPort = new webcam.WebCamOperations();
			// No type filter is given here, unlike the drive subscription; only UpdateFrame
			// notifications get a receiver.
			yield return Arbiter.Choice(
				// subscribe to it's notifications
				_webcamPort.Subscribe(_webcamNotifyPort),
				delegate(SubscribeResponseType subscribeResponse)
				{
					// Frame notifications are handled concurrently, so several QueryFrame requests
					// may be outstanding at once.
					MainPortInterleave.CombineWith(
						Arbiter.Interleave(
							new TeardownReceiverGroup(),
							new ExclusiveReceiverGroup(),
							new ConcurrentReceiverGroup(
								Arbiter.ReceiveWithIterator<webcam.UpdateFrame>(true, _webcamNotifyPort, UpdateFrameHandler)
								)));
				},
				delegate(W3C.Soap.Fault fault)
				{
					LogError(fault.ToException());
				});
		}

		/// <summary>
		/// Handler that is called when UpdateFrame notification is sent by web cam service
		/// </summary>
		/// <param name="updateFrame">message containing updated web cam frame</param>
		public IEnumerator<ITask>UpdateFrameHandler(webcam.UpdateFrame updateFrame)
		{
			// Each notification triggers a fresh BMP frame sized to the control, e.g. a 320 by 240
			// control asks for a 320 by 240 frame.
			webcam.QueryFrameRequest queryFrame = new webcam.QueryFrameRequest();
			queryFrame.Format = Drawing.Imaging.ImageFormat.Bmp.Guid;
			queryFrame.Size = new Microsoft.Robotics.PhysicalModel.Proxy.Vector2(
				(float)_webcamView.Width,
				(float)_webcamView.Height);
			yield return Arbiter.Choice(
				_webcamPort.QueryFrame(queryFrame),
				delegate(webcam.QueryFrameResponse e)
				{
					webcam.QueryFrameResponse response = e;
					// The bitmap is built and assigned on the WinForms thread.
					WinFormsServicePort.FormInvoke(delegate()
					{
						// A malformed or empty frame makes the Bitmap constructor throw; the error
						// is logged and the previous image stays shown.
						try
						{
							// The stream is not closed here, because a Bitmap built from a stream
							// needs that stream open for its whole lifetime.
							MemoryStream bitmapStream = new MemoryStream(response.Frame);
							_webcamView.Frame = new Drawing.Bitmap(bitmapStream);
						}
						catch (Exception ex)
						{
							LogError(ex);
						}
					});

				},
				delegate (W3C.Soap.Fault fault)
				{
					LogError(fault);
				});
		}
		#endregion
	}
}
