/*
 * Drives the Sumo dashboard form on the UI thread, while a new ChallengeFixture for each test
 * supplies the node, the referee and the form, and is disposed after it. Helpers find controls by
 * name, write player manifests, click Start and fill the players dialog, and announce the players
 * the referee then starts. DriveOut pushes a simulated robot past the ring. Tests wait for the
 * panels' sensors and camera pictures, the labels, scores and buttons to follow the robots and the
 * referee. They also check the error message box and the Close button.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdeMex.Robotics.IRobotControls.IRobotAnalogBox;
using EvdeMex.Robotics.IRobotControls.IRobotContactBox;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.RalvaVex.SumoDashboard;
using Xunit;
using analog = Microsoft.Robotics.Services.AnalogSensor.Proxy;
using irobot = Microsoft.Robotics.Services.IRobot.Lite.Proxy;
using referee = Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;
using webcam = Microsoft.Robotics.Services.WebCam.Proxy;

namespace Sumo.Tests
{
    /// <summary>The dashboard of the program's manifest, on a new node for each test; its form driven on the UI thread.</summary>
    [Collection("Simulation")]
    public sealed class SumoDashboardTests : IDisposable
    {
        /// <summary>
        /// A field initializer, so each test gets its own node and dashboard, unlike the class
        /// fixture that RefereeTests shares; Dispose ends it.
        /// </summary>
        readonly ChallengeFixture _challenge = new ChallengeFixture();

        MainForm Form
        {
            get { return _challenge.Dashboard; }
        }

        T Find<T>(string name) where T : Control
        {
            // Controls.Find with true searches nested controls too; Single throws unless exactly
            // one control bears the name.
            return (T)Runtime.OnUi(() => Form.Controls.Find(name, true).Single());
        }

        static string TextOf(Control control)
        {
            return Runtime.OnUi(() => control.Text);
        }

        referee.Slot[] Slots
        {
            // Each read asks the referee again, so the slots are never cached.
            get { return Runtime.Answer(_challenge.Referee.Get()).Slots; }
        }

        /// <summary>Writes a stand-in player (an analog sensor service) under bin/Players/Test; gives its path there.</summary>
        static string WritePlayer(string name)
        {
            string file = "Players/Test/" + name + ".manifest.xml";
            Directory.CreateDirectory(Path.Combine(Runtime.BinDirectory, "Players/Test"));
            // One analog sensor service per manifest, so each player the referee starts shows up
            // in Players().
            File.WriteAllText(Path.Combine(Runtime.BinDirectory, file), "<Manifest><CreateServiceList><ServiceRecordType><Contract>"
                + analog.Contract.Identifier + "</Contract></ServiceRecordType></CreateServiceList></Manifest>");
            // Gives the path relative to bin, which Choose selects in the dialog and the error
            // test deletes.
            return file;
        }

        static byte[] Picture(Color color)
        {
            // A 4 by 4 image cleared to one colour and saved as PNG, so pixel (0, 0) of the shown
            // picture reads that colour back.
            using (Bitmap bitmap = new Bitmap(4, 4))
            using (MemoryStream stream = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(color);
                }
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>Clicks Start (whose dialog holds the UI thread) and gives the players dialog.</summary>
        SelectPlayersForm ClickStart()
        {
            Button start = Find<Button>("_startButton");
            // The click is posted instead of run through OnUi, because the modal dialog it opens
            // keeps the handler from returning and OnUi would time out.
            WinFormsAdapter.Invoke(delegate() { start.PerformClick(); });
            SelectPlayersForm dialog = null;
            Runtime.Until(() => (dialog = Runtime.OnUi(() => Application.OpenForms.OfType<SelectPlayersForm>().SingleOrDefault())) != null, "the players dialog");
            return dialog;
        }

        static void Choose(SelectPlayersForm dialog, string player1, string player2)
        {
            Runtime.OnUi(delegate()
            {
                // The paths from WritePlayer are set as the selected items, and the AcceptButton
                // closes the dialog so Start's handler goes on.
                dialog.Player1Selector.SelectedItem = player1;
                dialog.Player2Selector.SelectedItem = player2;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        /// <summary>Picks Player1 and Player2 from Start's dialog; each player the referee starts then announces itself.</summary>
        void StartMatch()
        {
            // The sensor services present before Start are kept, so that only the two new ones are
            // counted.
            string[] before = Players();
            string player1 = WritePlayer("Player1");
            string player2 = WritePlayer("Player2");
            Choose(ClickStart(), player1, player2);

            string[] players = null;
            Runtime.Until(() => (players = Players().Except(before).ToArray()).Length == 2, "the referee to start the two players");
            // The first new service is announced as Player1 with a red picture and the second as
            // Player2 with a blue one, which the match test checks in the panels.
            Runtime.Answer(_challenge.Referee.PlayerAnnounce("Player1", null, null, Picture(Color.Red), players[0]));
            Runtime.Answer(_challenge.Referee.PlayerAnnounce("Player2", null, null, Picture(Color.Blue), players[1]));
        }

        string[] Players()
        {
            return _challenge.Node.Query(new ServiceInfoType(analog.Contract.Identifier)).Select(service => service.Service).ToArray();
        }

        /// <summary>Drives the slot's robot straight on until it has left the ring, and stops it.</summary>
        void DriveOut(referee.Slot slot)
        {
            irobot.IRobotLiteOperations robot = _challenge.Node.Forwarder<irobot.IRobotLiteOperations>(slot.RobotService);
            // Equal speeds on both wheels drive the robot straight on.
            Runtime.Answer(robot.CreateDriveDirect(500, 500));
            // Position.Length() is the entity's distance from the world origin, polled until it
            // exceeds 2.4.
            Runtime.Until(() => SimulationNode.Entity(slot.Entity).Position.Length() > 2.4f, "the robot out of the ring");
            Runtime.Answer(robot.CreateDriveDirect(0, 0));
        }

        [Fact]
        public void TheRobotPanelsShowTheirSlotsRobotAndCamera()
        {
            RobotControl[] panels = { Form.RobotControl1, Form.RobotControl2 };
            // Bumpers are flattened across both panels; cliff boxes stay grouped per panel so that
            // each panel can be checked alone.
            IRobotContactBox[] bumpers = Runtime.OnUi(() => panels.SelectMany(panel => panel.Controls.OfType<IRobotContactBox>()).ToArray());
            IRobotAnalogBox[][] cliffs = Runtime.OnUi(() => panels.Select(panel => panel.Controls.OfType<IRobotAnalogBox>().ToArray()).ToArray());
            Runtime.Until(() => Runtime.OnUi(() => bumpers.All(bumper => bumper.BackColor == Color.Lime)), "the four bumpers connected, released");
            // from the start, the eight cliff sensors read the ring (212 on a 0..1200 box: grey)
            int ring = Color.FromArgb(45, 45, 45).ToArgb();
            // Pixel draws each box into a bitmap and reads point (10, 10), compared with the grey
            // the boxes show for the ring.
            Runtime.Until(() => cliffs.SelectMany(cliff => cliff).All(cliff => Runtime.Pixel(cliff, 10, 10) == ring), "the eight cliff sensors reading the ring");

            // robot 2 leaves the ring: only the second panel's cliff sensors read the edge (1200, white)
            referee.Slot[] slots = Slots;
            // The slots are read once and reused for the robot to drive and for both cameras.
            DriveOut(slots[1]);
            Runtime.Until(() => cliffs[1].All(cliff => Runtime.Pixel(cliff, 10, 10) == Color.White.ToArgb()), "the second panel reading the edge");
            // The first panel still shows grey, so each panel follows its own slot's robot only.
            Assert.All(cliffs[0], cliff => Assert.Equal(ring, Runtime.Pixel(cliff, 10, 10)));

            // a frame given to each slot's camera shows in its panel
            Color[] colors = { Color.Red, Color.Blue };
            for (int i = 0; i < 2; i++)
            {
                webcam.WebCamState frame = new webcam.WebCamState();
                frame.Width = 1;
                frame.Height = 1;
                // The 1 by 1 frame's bytes are blue, green, red, so Color.Red gives {0, 0, 255}.
                frame.Frame = new byte[] { colors[i].B, colors[i].G, colors[i].R };
                frame.TimeStamp = DateTime.Now;
                webcam.UpdateFrame update = new webcam.UpdateFrame(frame);
                _challenge.Node.Forwarder<webcam.WebCamOperations>(slots[i].CameraService).Post(update);
                // Waits until the camera service has taken the frame before the panels are
                // watched.
                Runtime.Answer(update.ResponsePort);
            }
            for (int i = 0; i < 2; i++)
            {
                // The lambdas read i, but each finishes before the loop moves on.
                PictureBox picture = Runtime.OnUi(() => panels[i].WebcamView.Controls.OfType<PictureBox>().Single());
                // Image stays null until a frame has arrived, so it is checked before its pixel is
                // read.
                Runtime.Until(() => Runtime.OnUi(() => picture.Image != null && ((Bitmap)picture.Image).GetPixel(0, 0).ToArgb() == colors[i].ToArgb()), "the frame of camera " + (i + 1));
            }
        }

        [Fact]
        public void StartRegistersTheChosenPlayersShowsThemAndRunsTheMatch()
        {
            // Found before the match so its Enabled state can be checked while the match runs and
            // after it.
            Button start = Find<Button>("_startButton");
            StartMatch();

            // Both names are joined, so a single wait covers both panels.
            Runtime.Until(() => Runtime.OnUi(() => Form.RobotControl1.RobotName + "," + Form.RobotControl2.RobotName) == "Player1,Player2", "the players' names");
            Assert.Equal(Color.Red.ToArgb(), Runtime.OnUi(() => ((Bitmap)Form.RobotControl1.Image.Image).GetPixel(0, 0).ToArgb()));
            Assert.Equal(Color.Blue.ToArgb(), Runtime.OnUi(() => ((Bitmap)Form.RobotControl2.Image.Image).GetPixel(0, 0).ToArgb()));
            // Match stays null until the referee has started the match.
            Runtime.Until(() => Runtime.Answer(_challenge.Referee.Get()).Match != null, "the match to start");
            Assert.False(Runtime.OnUi(() => start.Enabled));

            // the end of the match (which the referee posts after its last round; here at once) makes Start available again
            Runtime.Answer(_challenge.Referee.EndMatch());
            Runtime.Until(() => TextOf(Find<Label>("_announceLabel")) == "The match is over !", "the end of the match");
            Assert.True(Runtime.OnUi(() => start.Enabled));
        }

        [Fact]
        public void RoundTimeAndScoresFollowTheReferee()
        {
            Label announce = Find<Label>("_announceLabel");
            Label time = Find<Label>("_timeLabel");
            StartMatch();

            Runtime.Until(() => TextOf(announce) == "Round 1", "round 1");
            // The first time shown is kept, and the wait then needs a smaller number.
            int seconds = int.Parse(TextOf(time));
            Runtime.Until(() => int.Parse(TextOf(time)) < seconds, "the time running down");

            // Slot 1's robot leaves the ring, so Player2 scores, giving 0 and 1.
            DriveOut(Slots[0]);
            Runtime.Until(() => TextOf(announce) == "Player2 scores !", "player 2 scoring");
            Assert.Equal(new[] { 0, 1 }, Runtime.OnUi(() => new[] { Form.RobotControl1.Score, Form.RobotControl2.Score }));

            // round 2 ends as when its time is up
            Runtime.Until(() => TextOf(announce) == "Round 2", "round 2");
            // Round 2 is ended with an empty Winners array, which the dashboard shows as time up,
            // leaving the scores at 0 and 1.
            referee.EndRoundRequest timeUp = new referee.EndRoundRequest();
            timeUp.Round = new referee.Round();
            timeUp.Round.Number = 2;
            timeUp.Winners = new int[0];
            Runtime.Answer(_challenge.Referee.EndRound(timeUp));
            Runtime.Until(() => TextOf(announce) == "Time is up !", "the time up");
            Assert.Equal(new[] { 0, 1 }, Runtime.OnUi(() => new[] { Form.RobotControl1.Score, Form.RobotControl2.Score }));
        }

        [Fact]
        public void AnErrorShowsInAMessageBoxAndEnablesStartAgain()
        {
            string player = WritePlayer("Player1");
            string gone = WritePlayer("Gone");
            SelectPlayersForm dialog = ClickStart();
            // The file is deleted after the dialog has opened, so it can still be chosen though
            // the referee finds no manifest.
            File.Delete(Path.Combine(Runtime.BinDirectory, gone));
            Choose(dialog, player, gone);

            Form box = null;
            // The message box is found among the open forms by its "Error" caption.
            Runtime.Until(() => (box = Runtime.OnUi(() => Application.OpenForms.Cast<Form>().SingleOrDefault(form => form.Text == "Error"))) != null, "the error's message box");
            Assert.Equal("Unable to find player manifest : " + _challenge.Node.BaseUri + "/mountpoint/" + gone, MessageText(box));
            Runtime.OnUi(() => box.Close());
            Button start = Find<Button>("_startButton");
            Button qualify = Find<Button>("_qualifyButton");
            // The buttons come back only after the box has closed, so they are polled.
            Runtime.Until(() => Runtime.OnUi(() => start.Enabled && qualify.Enabled), "the buttons enabled");
        }

        /// <summary>The text of a message box (Mono's keeps it in a field and draws it).</summary>
        static string MessageText(Form box)
        {
            // Reads the non-public instance field msgbox_text by reflection; GetField gives null
            // where the message box type has no such field.
            return Runtime.OnUi(() => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
        }

        [Fact]
        public void CloseDropsTheNode()
        {
            Button close = Find<Button>("_closeButton");
            Runtime.OnUi(() => close.PerformClick());

            // Clicking Close must stop the node within 15 seconds.
            Assert.True(_challenge.Node.Stopped.WaitOne(15000), "the node to stop");
            // The referee must be gone from the node as well.
            Runtime.Until(() => _challenge.Node.Query(new ServiceInfoType(referee.Contract.Identifier)).Count == 0, "the referee to end");
            Assert.True(Runtime.OnUi(() => Form.IsDisposed));
        }

        public void Dispose()
        {
            // Ends this test's own fixture: the node, its engine and the dashboard.
            _challenge.Dispose();
        }
    }
}
