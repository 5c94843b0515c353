using System.Drawing;
using System.Windows.Forms;

using EvdeMex.Robotics.Controls;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;

using W3C.Soap;

using webcam = Microsoft.Robotics.Services.WebCam.Proxy;

namespace EvdeMex.Robotics.RoboticsCommonControls.WebcamView
{
	/// <summary>
	/// WebcamView control class.
	/// </summary>
	///
	public class WebcamView : AbstractControl
	{
		/// <summary>
		/// Initializes a new instance of the WebcamView class
		/// </summary>
		public WebcamView()
		{
			// Creates _frameBox, which the Frame property needs before it is used.
			InitializeComponent();
		}

		#region Class members
		/// <summary>
		/// Port for receiving commands specific only to WebcamView control
		/// </summary>
		private Port<Connect> connectPort = new Port<Connect>();
		#endregion

		#region Service specific
		/// <summary>
		/// Method that is called by service when it wants to connect to existing service
		/// For example, service could be a forwarder
		/// </summary>
		/// <param name="serviceUri">service Uri to connect to</param>
		public void Connect(string serviceUri)
		{
			// Posting to the port means the service handles the connection on its own handler, and
			// this call returns without waiting for it.
			connectPort.Post(new Connect(serviceUri));
		}

		/// <summary>
		/// Get port for receiving commands from service o control
		/// </summary>
		internal Port<Connect> Port { get { return connectPort; } }
		#endregion

		#region Control specific
		/// <summary>
		/// Docked to fill the control, so its size follows the control's Width and Height, which
		/// the service sends as the requested frame size.
		/// </summary>
		private PictureBox _frameBox;
		private System.ComponentModel.IContainer components = null;

		#region Control specific
		/// <summary>
		/// Image that will be displayed in PictureBox
		/// </summary>
		internal Image Frame 
		{ 
			get
			{
				return _frameBox.Image;
			}
			set
			{
				_frameBox.Image = value;
				// Forces a repaint so the new frame is shown straight away.
				_frameBox.Invalidate();
			}
		}
		#endregion
		#endregion

		#region Service specific
		/// <summary>
		/// Get method to be sent to service when it is started and if no specific service Uri is given
		/// </summary>
		public override string ServiceContract { get { return Contract.Identifier; } }
		#endregion

		#region Control specific
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._frameBox = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(this._frameBox)).BeginInit();
			this.SuspendLayout();
			// 
			// _frameBox
			// 
			this._frameBox.BorderStyle = BorderStyle.FixedSingle;
			this._frameBox.Dock = DockStyle.Fill;
			this._frameBox.Location = new System.Drawing.Point(0, 0);
			this._frameBox.Name = "_frameBox";
			this._frameBox.Size = new System.Drawing.Size(150, 150);
			this._frameBox.TabIndex = 0;
			this._frameBox.TabStop = false;
			// 
			// WebcamView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this._frameBox);
			this.Name = "WebcamView";
			((System.ComponentModel.ISupportInitialize)(this._frameBox)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
