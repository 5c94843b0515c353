/*
 * Exercises the dashboard controls end to end against a running DSS node. DashboardFixture starts
 * one node for the whole class, loads the dashboard manifest and finds its window. Each test then
 * posts state to an example service through a node forwarder and polls the control until it shows
 * that state. Control properties and pixels are read on the UI thread through Runtime.OnUi. The
 * last two tests build their own node or control instead of using the dashboard.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdeMex.Robotics.Controls.AbstractAnalogBox;
using EvdeMex.Robotics.RoboticsCommonControls.AnalogSensorBar;
using EvdeMex.Robotics.RoboticsCommonControls.ArmControl;
using EvdeMex.Robotics.RoboticsCommonControls.ContactBox;
using EvdeMex.Robotics.RoboticsCommonControls.DriveControl;
using EvdeMex.Robotics.RoboticsCommonControls.WebcamView;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Xunit;
using analog = Microsoft.Robotics.Services.AnalogSensor.Proxy;
using arm = Microsoft.Robotics.Services.ArticulatedArm.Proxy;
using contact = Microsoft.Robotics.Services.ContactSensor.Proxy;
using controls = EvdeMex.Robotics.Controls;
using drive = Microsoft.Robotics.Services.Drive.Proxy;
using gamecontroller = Microsoft.Robotics.Services.GameController.Proxy;
using proxy = EvdeMex.Robotics.Controls.Proxy;
using webcam = Microsoft.Robotics.Services.WebCam.Proxy;
using Vector3 = Microsoft.Robotics.PhysicalModel.Proxy.Vector3;

namespace Sumo.Tests
{
    /// <summary>The controls library's example dashboard, started from its manifest on a node.</summary>
    public sealed class DashboardFixture : IDisposable
    {
        public DashboardFixture()
        {
            Node = Runtime.StartNode();
            // Every result the manifest load returns must report success, so a service that fails
            // to start stops the fixture here.
            Assert.All(Node.LoadManifest(System.IO.Path.Combine(Runtime.BinDirectory, "ControlsDashboard.manifest.xml")), result => Assert.True(result.Result));
            // The search runs on the UI thread because Application.OpenForms belongs to it. The
            // assignment inside the polled condition stores the found form in Form, and the newest
            // open form holding an AnalogSensorBar is taken as the dashboard.
            Runtime.Until(() => (Form = Runtime.OnUi(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Controls.OfType<AnalogSensorBar>().Any()))) != null, "the dashboard");
        }

        public DssNode Node { get; private set; }
        public Form Form { get; private set; }

        /// <summary>
        /// Single throws when the form holds no control of type T or more than one, so each type a
        /// test asks for must appear exactly once among the form's top-level controls.
        /// </summary>
        public T Control<T>() where T : Control
        {
            return Form.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// The node is shut down before the form is closed, and the close goes through the UI
        /// thread.
        /// </summary>
        public void Dispose()
        {
            Node.Shutdown();
            Runtime.OnUi(() => Form.Close());
        }
    }

    public class ControlsTests : IClassFixture<DashboardFixture>
    {
        /// <summary>
        /// The one fixture instance is shared by every test of the class, so all tests act on the
        /// same dashboard and node.
        /// </summary>
        readonly DashboardFixture _dashboard;

        public ControlsTests(DashboardFixture dashboard)
        {
            _dashboard = dashboard;
        }

        [Fact]
        public void DssHostStartsTheExampleFromItsManifest()
        {
            // Runs the host as a separate mono process on port 50099 with standard output
            // redirected, so its first two lines can be compared with the expected start-up
            // messages.
            ProcessStartInfo start = new ProcessStartInfo("mono", "DssHost.exe -manifest:ControlsDashboard.manifest.xml -port:50099");
            start.WorkingDirectory = Runtime.BinDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process host = Process.Start(start))
            {
                try
                {
                    Assert.Equal("DssNode: started at http://localhost:50099/", host.StandardOutput.ReadLine());
                    Assert.Equal("DssHost: started http://localhost:50099/controlsdashboard", host.StandardOutput.ReadLine());
                }
                finally
                {
                    // Kill sits in finally so the host process ends even when a line does not
                    // match.
                    host.Kill();
                }
            }
        }

        [Fact]
        public void DashboardCreatesAndBindsAServicePerControl()
        {
            // Each control derived from AbstractControl must have exactly one service on the node
            // with that control's contract. A Get on that service must answer with the control's
            // own Id, which shows the service is bound to it.
            foreach (controls.AbstractControl control in _dashboard.Form.Controls.OfType<controls.AbstractControl>())
            {
                ServiceInfoType service = Assert.Single(_dashboard.Node.Query(new ServiceInfoType(control.ServiceContract)));
                controls.ControlServiceOperations port = _dashboard.Node.Forwarder<controls.ControlServiceOperations>(service.Service);
                controls.Get get = new controls.Get();
                port.Post(get);
                Assert.Equal(control.Id, Runtime.Answer(get.ResponsePort).ControlId);
            }
        }

        [Fact]
        public void AnalogSensorBarShowsTheSensorValue()
        {
            AnalogSensorBar bar = _dashboard.Control<AnalogSensorBar>();
            // The fill colour is read from the control first, so the pixel checks compare against
            // whatever colour the bar uses.
            Color filled = Runtime.OnUi(() => bar.Color);
            analog.AnalogSensorState reading = new analog.AnalogSensorState();
            reading.RawMeasurement = 0.75;
            _dashboard.Node.Forwarder<analog.AnalogSensorOperations>("http://localhost/analogsensor/example").Post(new analog.Replace(reading));

            // A raw measurement of 0.75 must fill the bar past x 140 but not as far as x 160, both
            // sampled on row 2. Until keeps polling because the update reaches the UI
            // asynchronously.
            Runtime.Until(() => Runtime.Pixel(bar, 140, 2) == filled.ToArgb(), "the bar filled to 75 %");
            Assert.NotEqual(filled.ToArgb(), Runtime.Pixel(bar, 160, 2));
        }

        [Fact]
        public void ContactBoxShowsPressedAndReleased()
        {
            // The same sensor is pressed and then released; the box must turn red for pressed and
            // lime for released, with each wait polling BackColor on the UI thread.
            ContactBox box = _dashboard.Control<ContactBox>();
            contact.ContactSensorArrayOperations sensors = _dashboard.Node.Forwarder<contact.ContactSensorArrayOperations>("http://localhost/contactsensor/example");

            sensors.Post(new contact.Update(new contact.ContactSensor("Bumper", true)));
            Runtime.Until(() => Runtime.OnUi(() => box.BackColor) == Color.Red, "pressed");
            sensors.Post(new contact.Update(new contact.ContactSensor("Bumper", false)));
            Runtime.Until(() => Runtime.OnUi(() => box.BackColor) == Color.Lime, "released");
        }

        [Fact]
        public void WebcamViewShowsAFrameAtItsSize()
        {
            WebcamView view = _dashboard.Control<WebcamView>();
            webcam.WebCamState frame = new webcam.WebCamState();
            frame.Width = 2;
            frame.Height = 2;
            // The twelve bytes are three per pixel for the 2 × 2 frame. Read as blue, green, red
            // triples, the first row is red and the second blue, which the asserts expect at the
            // top-left and bottom-left corners.
            frame.Frame = new byte[] { 0, 0, 255, 0, 0, 255, 255, 0, 0, 255, 0, 0 };
            frame.TimeStamp = DateTime.Now;
            _dashboard.Node.Forwarder<webcam.WebCamOperations>("http://localhost/webcam/example").Post(new webcam.UpdateFrame(frame));

            PictureBox picture = view.Controls.OfType<PictureBox>().Single();
            Runtime.Until(() => Runtime.OnUi(() => picture.Image) != null, "a frame");
            // The image is copied on the UI thread into a new Bitmap so its size and pixels can be
            // read from the test thread. Its size must equal the view's, so the frame is shown
            // scaled to the control.
            Bitmap shown = Runtime.OnUi(() => new Bitmap(picture.Image));
            Assert.Equal(Runtime.OnUi(() => view.Size), shown.Size);
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(0, shown.Height - 1).ToArgb());
        }

        [Fact]
        public void DriveControlTurnsJoystickAxesIntoWheelPowers()
        {
            DriveControl control = _dashboard.Control<DriveControl>();
            gamecontroller.GameControllerOperations joystick = _dashboard.Node.Forwarder<gamecontroller.GameControllerOperations>(
                _dashboard.Node.Query(new ServiceInfoType(gamecontroller.Contract.Identifier))[0].Service);
            drive.DriveOperations wheels = _dashboard.Node.Forwarder<drive.DriveOperations>("http://localhost/drive/example");

            // The expected powers fit left = (X − Y) / 1000 and right = (−Y − X) / 1000. With X
            // 250 and Y −500 that gives 0.75 and 0.25.
            joystick.Post(new gamecontroller.UpdateAxes(new gamecontroller.Axes { X = 250, Y = -500 }));
            Runtime.Until(() => { drive.DriveDifferentialTwoWheelState s = Runtime.Answer(wheels.Get()); return s.LeftWheelPower == 0.75 && s.RightWheelPower == 0.25; }, "powers 0.75 / 0.25");
            Runtime.Until(() => Runtime.OnUi(() => control.Controls[0].Text) == "Left: 0.75", "the control showing the left power");

            // Full deflection, X 1000 and Y −1000, gives 2 and 0 by the same sums, so the left
            // power is expected to be clamped to 1.
            joystick.Post(new gamecontroller.UpdateAxes(new gamecontroller.Axes { X = 1000, Y = -1000 }));
            Runtime.Until(() => { drive.DriveDifferentialTwoWheelState s = Runtime.Answer(wheels.Get()); return s.LeftWheelPower == 1 && s.RightWheelPower == 0; }, "powers clamped to 1 / 0");
        }

        [Fact]
        public void ArmControlSlideSetsItsJointTargetAlongOrAboutItsAxis()
        {
            ArmControl control = _dashboard.Control<ArmControl>();
            TrackBar slider = control.Controls.OfType<TrackBar>().Single();
            // Setting TrackBar.Value alone does not raise Scroll, so the protected OnScroll is
            // invoked by reflection to act as a user drag.
            MethodInfo onScroll = typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic);
            arm.ArticulatedArmOperations device = _dashboard.Node.Forwarder<arm.ArticulatedArmOperations>("http://localhost/articulatedarm/example");
            // Moves the slider on the UI thread, then reads the arm's state and returns the target
            // of the joint named "Lift", or null while the arm holds none.
            Func<int, arm.SetJointTargetPoseRequest> slide = value =>
            {
                Runtime.OnUi(() => { slider.Value = value; onScroll.Invoke(slider, new object[] { EventArgs.Empty }); });
                return Runtime.Answer(device.Get()).Joints.SingleOrDefault(joint => joint.JointName == "Lift");
            };
            arm.SetJointTargetPoseRequest target = null;

            // For a linear joint the slider value becomes a position along Z. Until repeats the
            // slide until the arm reports Z 4, and the whole position must then be (0, 0, 4).
            Runtime.Until(() => (target = slide(4)) != null && target.TargetPosition.Z == 4, "the lift's target at 4 along Z");
            Assert.Equal(new Vector3(0, 0, 4), target.TargetPosition);
            // Switching to an angular joint makes the same slider set an orientation instead:
            // angle 2 about the unit Z axis.
            control.JointType = JointType.Angular;
            Runtime.Until(() => (target = slide(2)).TargetOrientation.Angle == 2, "the lift's target at 2 about Z");
            Assert.Equal(new Vector3(0, 0, 1), target.TargetOrientation.Axis);
        }

        [Fact]
        public void ControlServiceTakesItsControlInProxyTypesAndKeepsToTheFilter()
        {
            // A fresh node, separate from the dashboard's, holds only this control's service and
            // one contact sensor; it is shut down at the end.
            DssNode node = Runtime.StartNode();
            // The box gets the filter "Left". Later a "Right bumper" press must leave it
            // unchanged, while a "Left bumper" press turns it red.
            ContactBox box = Runtime.OnUi(() => new ContactBox { Filter = "Left" });
            string service = node.CreateService(new ServiceInfoType(box.ServiceContract));
            // Posting an Update built from proxy types, whose ControlId is the box's Id, binds the
            // created service to this box.
            node.Forwarder<proxy.ControlServiceOperations>(service).Post(new proxy.Update(new proxy.ControlServiceState { ControlId = box.Id }));

            string sensorUri = node.CreateService(new ServiceInfoType(contact.Contract.Identifier));
            box.Connect(sensorUri);
            // Lime here shows the box is both bound and connected to the new sensor.
            Runtime.Until(() => Runtime.OnUi(() => box.BackColor) == Color.Lime, "the box bound and connected");
            contact.ContactSensorArrayOperations sensors = node.Forwarder<contact.ContactSensorArrayOperations>(sensorUri);
            contact.Update right = new contact.Update(new contact.ContactSensor("Right bumper", true));
            sensors.Post(right);
            // Waiting for the update's reply and then 500 ms gives the box time to react. The
            // still-lime colour therefore shows the press was filtered out, not merely
            // undelivered.
            Runtime.Answer(right.ResponsePort);
            System.Threading.Thread.Sleep(500);
            Assert.Equal(Color.Lime, Runtime.OnUi(() => box.BackColor));
            sensors.Post(new contact.Update(new contact.ContactSensor("Left bumper", true)));
            Runtime.Until(() => Runtime.OnUi(() => box.BackColor) == Color.Red, "the left bumper pressed");
            node.Shutdown();
        }

        [Fact]
        public void AnalogBoxColourIsItsValueClampedToItsRange()
        {
            // Created on the UI thread with range 100 to 200 and size 20 × 20; the centre pixel
            // (10, 10) is sampled after each value.
            AbstractAnalogBox box = Runtime.OnUi(() => new AbstractAnalogBox { MinValue = 100, MaxValue = 200, Size = new Size(20, 20) });
            Runtime.OnUi(() => box.SetValue(50));
            // 50 lies below the minimum and gives black, the colour of the minimum.
            Assert.Equal(Color.Black.ToArgb(), Runtime.Pixel(box, 10, 10));
            Runtime.OnUi(() => box.SetValue(150));
            // 150 lies halfway: (150 − 100) / (200 − 100) = 0.5, and 0.5 × 255 = 127.5 gives grey
            // 127 in each channel.
            Assert.Equal(Color.FromArgb(127, 127, 127).ToArgb(), Runtime.Pixel(box, 10, 10));
            Runtime.OnUi(() => box.SetValue(900));
            // 900 lies above the maximum and gives white, so values are clamped to the range
            // before scaling.
            Assert.Equal(Color.White.ToArgb(), Runtime.Pixel(box, 10, 10));
        }
    }
}
