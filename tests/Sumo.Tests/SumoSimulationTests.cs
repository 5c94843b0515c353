/*
 * xUnit tests that run a simulated sumo arena in a node together with the physics engine.
 * SumoFixture builds that node once per test class. It starts the sumo service and two iRobot Lite
 * services, one bound to each simulated robot entity, and exposes forwarders to all three. The
 * test class constructor calls Reset before every test, so each test starts with both robots
 * stopped on their flags. Tests send DSSP requests through Runtime.Answer or Runtime.FaultText.
 * They hand Runtime.Until a condition on service state, entity positions or UI controls, plus a
 * description of what is awaited.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using EvdeMex.Robotics.IRobotControls.IRobotAnalogBox;
using EvdeMex.Robotics.IRobotControls.IRobotContactBox;
using EvdeMex.Robotics.Reconstruction;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.RalvaVex.Sumo;
using Microsoft.Robotics.Simulation.Engine;
using W3C.Soap;
using Xunit;
using controls = EvdeMex.Robotics.Controls.Proxy;
using irobot = Microsoft.Robotics.Services.IRobot.Lite.Proxy;
using roomba = Microsoft.Robotics.Services.IRobot.Roomba.Proxy;
using sumo = Microsoft.Robotics.RalvaVex.Sumo.Proxy;
using xna = Microsoft.Xna.Framework;

namespace Sumo.Tests
{
    /// <summary>The Sumo simulation in a node with the engine, and a simulated iRobot Lite on each robot.</summary>
    public sealed class SumoFixture : IDisposable
    {
        public SumoFixture()
        {
            // The simulation node has to exist first, because the Node property reads from it and
            // every service below is created on that node.
            Simulation = new SimulationNode();
            // The sumo service is created from its contract identifier, and the returned address
            // is turned into an operations port.
            Sumo = Node.Forwarder<sumo.SumoSimulationOperations>(Node.CreateService(new ServiceInfoType(sumo.Contract.Identifier)));
            Robot1 = Node.Forwarder<irobot.IRobotLiteOperations>(IRobotLite("SumoBot1"));
            Robot2 = Node.Forwarder<irobot.IRobotLiteOperations>(IRobotLite("SumoBot2"));
            SimulationNode.Entity("SumoBot1");
            SimulationNode.Entity("SumoBot2");
        }

        public SimulationNode Simulation { get; private set; }
        public Microsoft.Dss.Hosting.DssNode Node { get { return Simulation.Node; } }
        public sumo.SumoSimulationOperations Sumo { get; private set; }
        public irobot.IRobotLiteOperations Robot1 { get; private set; }
        public irobot.IRobotLiteOperations Robot2 { get; private set; }

        /// <summary>
        /// Creates an iRobot Lite service whose "Entity" partner in the simulation namespace names
        /// the given entity, for example SumoBot1, and returns the new service's address.
        /// </summary>
        public string IRobotLite(string entity)
        {
            ServiceInfoType robot = new ServiceInfoType(irobot.Contract.Identifier);
            robot.PartnerList.Add(new PartnerType(new XmlQualifiedName("Entity", "http://schemas.microsoft.com/robotics/2006/04/simulation.html"), null, "http://localhost/" + entity));
            return Node.CreateService(robot);
        }

        /// <summary>Resets the arena and waits for both robots to stand still on their flags.</summary>
        public void Reset()
        {
            // Both robots get zero wheel speeds before the arena reset, so a robot still driving
            // from an earlier test does not roll off its flag afterwards.
            Runtime.Answer(Robot1.CreateDriveDirect(0, 0));
            Runtime.Answer(Robot2.CreateDriveDirect(0, 0));
            Runtime.Answer(Sumo.Reset());
            // Reset finishes only when both robots are on their own flags at the same check.
            Runtime.Until(() => OnFlag("SumoBot1", "Flag #1") && OnFlag("SumoBot2", "Flag #2"), "the robots on their flags");
        }

        public static bool OnFlag(string robot, string flag)
        {
            // A robot counts as on its flag when its entity position is less than 0.001 from the
            // flag position, after that position is converted to an XNA vector. A robot 0.0005
            // away passes this check, and one 0.002 away does not.
            return xna.Vector3.Distance(SimulationNode.Entity(robot).Position, TypeConversion.ToXNA(SimplyReconstruction.Instance.GetFlagPosition(flag))) < 0.001f;
        }

        public void Dispose()
        {
            // The fixture owns the simulation node, and disposing it ends the node along with
            // every service created on it.
            Simulation.Dispose();
        }
    }

    /// <summary>
    /// Classes in the "Simulation" xUnit collection do not run in parallel with each other, so only
    /// one test uses the shared node at a time.
    /// </summary>
    [Collection("Simulation")]
    public class SumoSimulationTests : IClassFixture<SumoFixture>
    {
        /// <summary>
        /// The same fixture instance is shared by every test in this class.
        /// </summary>
        readonly SumoFixture _arena;

        public SumoSimulationTests(SumoFixture arena)
        {
            _arena = arena;
            // xUnit creates a new test class instance for each test, so this Reset runs before
            // every test.
            _arena.Reset();
        }

        [Fact]
        public void StartBuildsTheArenaWithTwoRobotsOnTheirFlags()
        {
            foreach (string name in new[] { "SumoBot1", "SumoBot2" })
            {
                IRobotCreate robot = Assert.IsType<IRobotCreate>(SimulationNode.Entity(name));
                // Assert.Equal compares the two sequences in order, so the cliff sensors must
                // appear among the children in exactly this order, each named after its robot
                // followed by a slash.
                Assert.Equal(new[] { "LeftCliff", "RightCliff", "FrontLeftCliff", "FrontRightCliff" }.Select(part => name + "/" + part),
                    robot.Children.OfType<SumoIRSensor>().Select(sensor => sensor.State.Name));
                Assert.Equal(name + "/SumoCam", Assert.Single(robot.Children.OfType<CameraEntity>()).State.Name);
                Assert.Equal(name + "/Payload", Assert.Single(robot.Children.OfType<PayloadEntity>()).State.Name);
            }
            Assert.Equal(45, Assert.IsType<MultiShapeEntity>(SimulationNode.Entity("Trigger")).BoxShapes.Count);
            Assert.Equal("skydome_sumo_diff.dds", ((SkyEntity)SimulationNode.Entity("SimplySkyDomeEntity")).LightingTexture);
            Assert.True(File.Exists(Path.Combine(PathManager.MediaDirectory, "color_sumowall2.dds")));
            // The check runs on the UI thread and passes once no open form has a background image
            // left.
            Runtime.Until(() => Runtime.OnUi(() => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().All(form => form.BackgroundImage == null)), "the splash screen to close");
        }

        [Fact]
        public void ResetPutsTheRobotsBackOnTheirFlags()
        {
            Runtime.Answer(_arena.Robot1.CreateDriveDirect(300, 300));
            // The robot must first have moved off its flag, so that the Reset below has something
            // to undo.
            Runtime.Until(() => !SumoFixture.OnFlag("SumoBot1", "Flag #1"), "the robot to move");

            // Reset itself waits until both robots are back on their flags, and that wait is what
            // this test checks.
            _arena.Reset();
        }

        [Fact]
        public void ASecondArmIsAFault()
        {
            Runtime.Answer(_arena.Sumo.Arm());
            // The first Arm above must succeed, so this fault can come only from the second call.
            Assert.Equal("Already armed !", Runtime.FaultText(_arena.Sumo.Arm()));
        }

        [Fact]
        public void PushedButtonsReachTheRobots()
        {
            foreach (sumo.Button button in new[] { sumo.Button.Play, sumo.Button.Advance, sumo.Button.None })
            {
                Runtime.Answer(_arena.Sumo.PushButton(button));
                // Maps each sumo button to the matching Create button, with None mapping to None.
                roomba.ButtonsCreate expected = button == sumo.Button.Play ? roomba.ButtonsCreate.Play : button == sumo.Button.Advance ? roomba.ButtonsCreate.Advance : roomba.ButtonsCreate.None;
                // The button state is read back from the second robot's pose.
                Runtime.Until(() => Runtime.Answer(_arena.Robot2.Get()).Pose.ButtonsCreate == expected, expected.ToString());
            }
        }

        /// <summary>Drives the robot straight on until its left cliff sensor reads past the edge and it has left the ring.</summary>
        void DriveOut(irobot.IRobotLiteOperations robot, string name)
        {
            // Equal wheel speeds drive the robot straight ahead.
            Runtime.Answer(robot.CreateDriveDirect(500, 500));
            // Position.Length() is the robot's distance from the world origin, and it has to
            // exceed 2.4.
            Runtime.Until(() => SimulationNode.Entity(name).Position.Length() > 2.4f, "the robot out of the ring");
            Runtime.Answer(robot.CreateDriveDirect(0, 0));
        }

        [Fact]
        public void ARobotLeavingTheRingIsReportedOnceArmed()
        {
            // A fresh port set receives the sumo notifications. P5 is the port that RobotOut
            // messages arrive on.
            sumo.SumoSimulationOperations notifications = new sumo.SumoSimulationOperations();
            Runtime.Answer(_arena.Sumo.Subscribe(notifications));

            DriveOut(_arena.Robot2, "SumoBot2");
            // P5.Test returns null when nothing is queued, so after the 200 ms pause this asserts
            // that no RobotOut was sent while the arena was unarmed.
            System.Threading.Thread.Sleep(200);
            Assert.Null(notifications.P5.Test());

            // The arena is reset and then armed before the robot drives out a second time.
            _arena.Reset();
            Runtime.Answer(_arena.Sumo.Arm());
            DriveOut(_arena.Robot2, "SumoBot2");
            sumo.RobotOut robotOut = null;
            // The lambda stores the dequeued message in robotOut, which lets the assertion below
            // read its body.
            Runtime.Until(() => (robotOut = notifications.P5.Test()) != null, "RobotOut");
            Assert.Equal("SumoBot2", robotOut.Body.Name);
        }

        [Fact]
        public void CliffSensorsReadTheRingAndItsEdge()
        {
            // While the robot stands on the ring, its front-left cliff signal is expected to read
            // 212.
            Runtime.Until(() => Runtime.Answer(_arena.Robot1.Get()).CliffDetail.CliffFrontLeftSignal == 212, "212 on the ring");

            DriveOut(_arena.Robot1, "SumoBot1");

            roomba.ReturnCliffDetail cliff = Runtime.Answer(_arena.Robot1.Get()).CliffDetail;
            // Once the robot is out of the ring, all four cliff signals are expected to read 1200,
            // listed as left, front-left, front-right and right.
            Assert.Equal(new[] { 1200, 1200, 1200, 1200 }, new[] { cliff.CliffLeftSignal, cliff.CliffFrontLeftSignal, cliff.CliffFrontRightSignal, cliff.CliffRightSignal });
        }

        [Fact]
        public void RecordingWritesTheNamedFile()
        {
            // Calling StopRecording with no recording started is a fault.
            Assert.Equal("No pending recording", Runtime.FaultText(_arena.Sumo.StopRecording("none.plb")));

            string file = Path.Combine(Path.GetTempPath(), "sumo-test.plb");
            // Any file from an earlier run is deleted, so the check below can only read a file
            // written by this run.
            File.Delete(file);
            Runtime.Answer(_arena.Sumo.StartRecording());
            // This pause leaves 200 ms between the start and the stop of the recording.
            System.Threading.Thread.Sleep(200);
            Runtime.Answer(_arena.Sumo.StopRecording(file));

            // The written file must mention the first robot, with a space on each side of its
            // name.
            Assert.Contains(" SumoBot1 ", File.ReadAllText(file));
        }

        [Fact]
        public void RobotOutIsOnlyForNotification()
        {
            // A RobotOut request sent straight to the service faults, because RobotOut is only
            // ever sent out as a notification.
            Assert.Equal("Only for notification", Runtime.FaultText(_arena.Sumo.RobotOut(new sumo.RobotOutRequest())));
        }

        [Fact]
        public void IRobotBoxesShowABumperPressAndACliffValue()
        {
            // Both controls are created on the UI thread.
            IRobotContactBox bumper = Runtime.OnUi(() => new IRobotContactBox { Filter = "BumpLeft" });
            IRobotAnalogBox cliff = Runtime.OnUi(() => new IRobotAnalogBox { Filter = "CliffLeftSignal", MinValue = 0, MaxValue = 1200, Size = new Size(20, 20) });
            foreach (EvdeMex.Robotics.Controls.AbstractControl control in new EvdeMex.Robotics.Controls.AbstractControl[] { bumper, cliff })
            {
                string service = _arena.Node.CreateService(new ServiceInfoType(control.ServiceContract));
                // Each control gets its own control service, and the Update links that service to
                // the control through its Id.
                _arena.Node.Forwarder<controls.ControlServiceOperations>(service).Post(new controls.Update(new controls.ControlServiceState { ControlId = control.Id }));
            }
            // The boxes are connected to the first iRobot Lite service that the node's query
            // returns.
            string robot = _arena.Node.Query(new ServiceInfoType(irobot.Contract.Identifier))[0].Service;
            bumper.Connect(robot);
            cliff.Connect(robot);
            // A Lime back colour means the bumper box is connected and the bumper is not pressed.
            Runtime.Until(() => Runtime.OnUi(() => bumper.BackColor) == Color.Lime, "the bumper box connected, released");
            // The pixel at (10, 10), the centre of the 20 by 20 box, must have exactly this grey
            // colour.
            Runtime.Until(() => Runtime.Pixel(cliff, 10, 10) == Color.FromArgb(45, 45, 45).ToArgb(), "the cliff box showing 212");

            // robot 1 faces robot 2, a little to its left, and pushes it
            IRobotCreate robot1 = (IRobotCreate)SimulationNode.Entity("SumoBot1");
            IRobotCreate robot2 = (IRobotCreate)SimulationNode.Entity("SumoBot2");
            // The new poses are posted to each entity's deferred task queue, so the test thread
            // never writes the positions directly.
            robot1.DeferredTaskQueue.Post(new Task(delegate() { robot1.Position = new xna.Vector3(0, 0, 0); robot1.Rotation = new xna.Vector3(); }));
            robot2.DeferredTaskQueue.Post(new Task(delegate() { robot2.Position = new xna.Vector3(-0.12f, 0, -0.4f); }));
            Runtime.Answer(_arena.Robot1.CreateDriveDirect(200, 200));
            // The left bumper counts as pressed once the box turns Red.
            Runtime.Until(() => Runtime.OnUi(() => bumper.BackColor) == Color.Red, "the left bumper pressed");
        }
    }
}
