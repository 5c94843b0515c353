/*
 * Builds a Windows Forms dashboard whose five controls show and drive five partner services: an
 * analog sensor, a contact sensor array, a drive, a webcam and an articulated arm. Each partner is
 * declared with UseExistingOrCreate, so the runtime binds to a running service of that contract or
 * starts one. CreateForm lays out the controls, adds them to the form, and only then connects each
 * one to the service URI that PartnerService finds under that partner's name.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using EvdeMex.Robotics.Controls;
using EvdeMex.Robotics.RoboticsCommonControls.AnalogSensorBar;
using EvdeMex.Robotics.RoboticsCommonControls.ArmControl;
using EvdeMex.Robotics.RoboticsCommonControls.ContactBox;
using EvdeMex.Robotics.RoboticsCommonControls.DriveControl;
using EvdeMex.Robotics.RoboticsCommonControls.WebcamView;

using analog = Microsoft.Robotics.Services.AnalogSensor.Proxy;
using arm = Microsoft.Robotics.Services.ArticulatedArm.Proxy;
using contact = Microsoft.Robotics.Services.ContactSensor.Proxy;
using drive = Microsoft.Robotics.Services.Drive.Proxy;
using webcam = Microsoft.Robotics.Services.WebCam.Proxy;

namespace EvdeMex.Robotics.Controls.Example
{
	public sealed class Contract
	{
		[DataMember]
		public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/controlsdashboard.html";
	}

	/// <summary>
	/// Example of the controls library: a dashboard whose controls show and drive five device services
	/// </summary>
	[Contract(Contract.Identifier)]
	[DisplayName("EvdeMex Controls Dashboard")]
	[Description("Example dashboard of the EvdeMex controls")]
	public class ControlsDashboardService : DashboardService
	{
		[ServicePort("/controlsdashboard")]
		PortSet<DsspDefaultLookup, DsspDefaultDrop> _mainPort = new PortSet<DsspDefaultLookup, DsspDefaultDrop>();

		/// <summary>
		/// The names in these Partner attributes are the keys CreateForm passes to PartnerService,
		/// so a name changed here must be changed there too.
		/// </summary>
		[Partner("AnalogSensor", Contract = analog.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
		analog.AnalogSensorOperations _analogSensorPort = new analog.AnalogSensorOperations();
		[Partner("ContactSensor", Contract = contact.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
		contact.ContactSensorArrayOperations _contactSensorPort = new contact.ContactSensorArrayOperations();
		[Partner("Drive", Contract = drive.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
		drive.DriveOperations _drivePort = new drive.DriveOperations();
		[Partner("WebCam", Contract = webcam.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
		webcam.WebCamOperations _webcamPort = new webcam.WebCamOperations();
		[Partner("ArticulatedArm", Contract = arm.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
		arm.ArticulatedArmOperations _armPort = new arm.ArticulatedArmOperations();

		public ControlsDashboardService(DsspServiceCreationPort creationPort)
			: base(creationPort)
		{
		}

		/// <summary>
		/// Creates the form and connects each control to its device
		/// </summary>
		protected override Form CreateForm()
		{
			// Layout in client pixels: bar x 10–210 and contact box x 220–240 on the first row (y
			// 10–30); drive control x 10–110 and arm control x 120–240 from y 40; webcam view x
			// 10–170, y 90–210.
			AnalogSensorBar bar = new AnalogSensorBar();
			bar.Direction = EvdeMex.Robotics.Controls.AbstractAnalogBar.Direction.Horizontal;
			bar.Color = System.Drawing.Color.SteelBlue;
			bar.SetBounds(10, 10, 200, 20);
			ContactBox box = new ContactBox();
			box.SetBounds(220, 10, 20, 20);
			DriveControl driveControl = new DriveControl();
			driveControl.SetBounds(10, 40, 100, 40);
			WebcamView view = new WebcamView();
			view.SetBounds(10, 90, 160, 120);
			ArmControl armControl = new ArmControl();
			armControl.JointName = "Lift";
			armControl.JointType = JointType.Linear;
			armControl.JointMode = JointMode.Z;
			armControl.SetBounds(120, 40, 120, 44);

			Form form = new KeyAwareForm();
			form.Text = "EvdeMex Controls Dashboard";
			// 250 by 220 leaves a 10-pixel margin beyond the furthest control edges, x 240 (box
			// and arm) and y 210 (webcam view).
			form.ClientSize = new System.Drawing.Size(250, 220);
			form.Controls.AddRange(new Control[] { bar, box, driveControl, view, armControl });

			// Controls are connected only after they are on the form, and each gets its partner's
			// service URI as a string.
			bar.Connect(PartnerService("AnalogSensor"));
			box.Connect(PartnerService("ContactSensor"));
			driveControl.Connect(PartnerService("Drive"));
			view.Connect(PartnerService("WebCam"));
			armControl.Connect(PartnerService("ArticulatedArm"));
			return form;
		}

		/// <summary>
		/// Looks the partner up by its unqualified name among the partners the service was created
		/// with, and returns that partner's service URI.
		/// </summary>
		string PartnerService(string name)
		{
			return FindPartner(new XmlQualifiedName(name), ServiceInfo.PartnerList).Service;
		}
	}
}
