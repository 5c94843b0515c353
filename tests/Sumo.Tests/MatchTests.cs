/*
 * Drives whole sumo matches through the referee held by a shared challenge fixture. Each test
 * instance subscribes a notification port to the referee and registers the same player manifest
 * for both slots. Tests then take typed notifications off that port with Next and poll player
 * state through Player. Place moves robots by queueing the change on the engine's deferred task
 * queue. The Simulation collection keeps these tests from running in parallel with the other
 * simulation tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.Simulation.Engine;
using Xunit;
using irobot = Microsoft.Robotics.Services.IRobot.Lite.Proxy;
using player = Microsoft.Robotics.RalvaVex.RCChallenger.Proxy;
using referee = Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;
using roomba = Microsoft.Robotics.Services.IRobot.Roomba.Proxy;
using sumo = Microsoft.Robotics.RalvaVex.Sumo.Proxy;
using webcam = Microsoft.Robotics.Services.WebCam.Proxy;
using xna = Microsoft.Xna.Framework;

namespace Sumo.Tests
{
    /// <summary>Two RCChallenger players (014) registered with the referee of the program's manifest, and whole matches.</summary>
    [Collection("Simulation")]
    public class MatchTests : IClassFixture<ChallengeFixture>
    {
        readonly ChallengeFixture _challenge;
        /// <summary>
        /// The referee's notifications arrive here, with one port member per notification kind;
        /// each is read with Test, so reading never blocks.
        /// </summary>
        readonly referee.SumoRefereeOperations _notifications = new referee.SumoRefereeOperations();

        /// <summary>
        /// xUnit builds a new instance for every test, so each test subscribes a fresh port and
        /// registers both players again.
        /// </summary>
        public MatchTests(ChallengeFixture challenge)
        {
            _challenge = challenge;
            Runtime.Answer(_challenge.Referee.Subscribe(_notifications));
            // The same manifest, fetched from the node's mountpoint, is registered twice, one
            // player per slot.
            string manifest = _challenge.Node.BaseUri + "/mountpoint/Players/RCChallenger/RCChallenger.manifest.xml";
            Runtime.Answer(_challenge.Referee.RegisterPlayers(new[] { manifest, manifest }));
        }

        /// <summary>The next notification of this kind, waiting for it.</summary>
        static T Next<T>(Port<T> port)
        {
            T item = default(T);
            // Test gives null while the port is empty, so Until polls until an item arrives, and
            // the condition keeps that item.
            Runtime.Until(() => (item = port.Test()) != null, typeof(T).Name);
            return item;
        }

        player.RCChallengerState Player(int slot)
        {
            // Callers number slots from 1, while the referee's Slots array starts at 0.
            referee.Slot[] slots = Runtime.Answer(_challenge.Referee.Get()).Slots;
            player.Get get = new player.Get();
            _challenge.Node.Forwarder<player.RCChallengerOperations>(slots[slot - 1].Player.Service).Post(get);
            return Runtime.Answer(get.ResponsePort);
        }

        /// <summary>Moves the robot with a deferred task of the engine.</summary>
        static void Place(string robot, float x, float z, float yawDegrees)
        {
            VisualEntity entity = SimulationNode.Entity(robot);
            // Position and rotation are set inside a task on the entity's deferred queue rather
            // than from the test thread. The height stays 0, and the yaw is in degrees about Y.
            entity.DeferredTaskQueue.Post(new Task(delegate() { entity.Position = new xna.Vector3(x, 0, z); entity.Rotation = new xna.Vector3(0, yawDegrees, 0); }));
        }

        /// <summary>Waits for both players to announce themselves; gives the announcements by slot.</summary>
        referee.PlayerInformation[] Announced()
        {
            referee.PlayerInformation[] players = new referee.PlayerInformation[2];
            Runtime.Until(delegate()
            {
                referee.PlayerAnnounce announce;
                // Drains every announcement queued so far. Each fills the array entry for its
                // 1-based slot, and a later announcement for the same slot replaces the earlier
                // one.
                while ((announce = _notifications.P5.Test()) != null)
                {
                    players[announce.Body.Slot - 1] = announce.Body;
                }
                // The wait ends only when both slots have announced and the referee's state shows
                // a player in every slot.
                return players[0] != null && players[1] != null && Runtime.Answer(_challenge.Referee.Get()).Slots.All(slot => slot.Player != null);
            }, "both players announced");
            return players;
        }

        [Fact]
        public void BothPlayersStartAndAnnounceThemselves()
        {
            referee.PlayerInformation[] players = Announced();

            Assert.All(players, p => Assert.Equal("RCChallenger", p.Name));
            // Each announcement's picture must decode to a 64 × 64 bitmap.
            Assert.All(players, p => Assert.Equal(new System.Drawing.Size(64, 64), new System.Drawing.Bitmap(new MemoryStream(p.Picture)).Size));
            Assert.Equal(new[] { 1, 2 }, players.Select(p => p.Slot));
        }

        [Fact]
        public void APlayerFollowsItsRules()
        {
            Announced();
            irobot.IRobotLiteOperations robot1 = _challenge.Node.Forwarder<irobot.IRobotLiteOperations>(Runtime.Answer(_challenge.Referee.Get()).Slots[0].RobotService);
            sumo.SumoSimulationOperations arena = _challenge.Node.Forwarder<sumo.SumoSimulationOperations>(_challenge.Node.Query(new ServiceInfoType(sumo.Contract.Identifier))[0].Service);
            // Builds a condition for Until: player 1 in the given state with exactly the given
            // left and right speeds.
            Func<player.SumoState, int, int, Func<bool>> drives = (state, left, right) => () =>
            {
                player.RCChallengerState s = Player(1);
                return s.State == state && s.LeftSpeed == left && s.RightSpeed == right;
            };
            // With every button released and the arena reset, player 1 must reach Ready with both
            // wheels stopped.
            Runtime.Answer(arena.PushButton(sumo.Button.None));
            Runtime.Answer(arena.Reset());
            Runtime.Until(drives(player.SumoState.Ready, 0, 0), "Ready");

            Runtime.Answer(arena.PushButton(sumo.Button.Play));
            // In Wander the wheels turn at 120 in opposite directions, so the robot spins in
            // place.
            Runtime.Until(() => Player(1).State == player.SumoState.Wander && Math.Abs(Player(1).LeftSpeed) == 120, "Wander");
            Assert.Equal(-Player(1).LeftSpeed, Player(1).RightSpeed);

            // Robot 2 is placed 0.3 away along −Z turned 180°, facing robot 1. The player must
            // then drive forward at 800 on both wheels.
            Place("SumoBot2", 0, -0.3f, 180);
            Place("SumoBot1", 0, 0, 0);
            Runtime.Until(drives(player.SumoState.Contact, 800, 800), "Contact on both bumpers");

            // Robot 2 is moved aside and robot 1 is placed at x 2 turned −90°, so the player must
            // back away at −800.
            Place("SumoBot2", -1, 0, 0);
            Place("SumoBot1", 2, 0, -90);
            Runtime.Until(drives(player.SumoState.AvoidBoundary, -800, -800), "backing away from the edge ahead");

            Place("SumoBot1", 0, 0.8f, 0);
            // A black 176 × 144 frame, three bytes per pixel, with a white 20 × 20 square in
            // columns 120–139 and rows 60–79. Pixel (x, y) starts at byte (y × 176 + x) × 3.
            webcam.WebCamState frame = new webcam.WebCamState { Width = 176, Height = 144, Frame = new byte[176 * 144 * 3], TimeStamp = DateTime.Now };
            for (int y = 60; y < 80; y++)
            {
                for (int x = 120; x < 140; x++)
                {
                    frame.Frame[(y * 176 + x) * 3] = frame.Frame[(y * 176 + x) * 3 + 1] = frame.Frame[(y * 176 + x) * 3 + 2] = 255;
                }
            }
            // The frame goes to robot 1's camera service, named in the referee's first slot.
            _challenge.Node.Forwarder<webcam.WebCamOperations>(Runtime.Answer(_challenge.Referee.Get()).Slots[0].CameraService).Post(new webcam.UpdateFrame(frame));
            // the bright area is 129 - 87 pixels right of the middle: the left wheel speeds up, the right one slows
            Runtime.Until(drives(player.SumoState.Tracking, 400 + 63, 400 - 63), "Tracking the bright area");

            // After Advance, player 1 must be back in Ready with stopped wheels.
            Runtime.Answer(arena.PushButton(sumo.Button.Advance));
            Runtime.Until(drives(player.SumoState.Ready, 0, 0), "Ready again");
        }

        /// <summary>Pushes the robot onto the trigger ring once its round has started; gives the round's end.</summary>
        referee.EndRound PushOut(string robot)
        {
            // Waiting on P8 keeps the push from landing before the round begins. The EndRound then
            // read off P9 is returned.
            Next(_notifications.P8);
            Place(robot, 2.2f, 0, 0);
            return Next(_notifications.P9);
        }

        [Fact]
        public void AMatchRunsThreeRoundsToItsEnd()
        {
            Announced();
            irobot.IRobotLiteOperations robot1 = _challenge.Node.Forwarder<irobot.IRobotLiteOperations>(Runtime.Answer(_challenge.Referee.Get()).Slots[0].RobotService);
            // false starts a match that is not a qualification, and the test then waits for the P6
            // notification.
            Runtime.Answer(_challenge.Referee.StartMatch(false));
            Next(_notifications.P6);

            // round 1: the buttons go Play then None, the time counts down from 60, the players drive; robot 1 leaves the ring
            List<roomba.ButtonsCreate> buttons = new List<roomba.ButtonsCreate>();
            bool started = false;
            // Records robot 1's button state each time it changes, and marks the round as started
            // once a P8 notification arrives. The wait ends when the round has started and no
            // button is held.
            Runtime.Until(delegate()
            {
                roomba.ButtonsCreate pressed = Runtime.Answer(robot1.Get()).Pose.ButtonsCreate;
                if (buttons.Count == 0 || buttons[buttons.Count - 1] != pressed)
                {
                    buttons.Add(pressed);
                }
                started |= _notifications.P8.Test() != null;
                return started && pressed == roomba.ButtonsCreate.None;
            }, "round 1 to start");
            // Leading None entries are skipped, so the first recorded changes must be Play
            // followed by None.
            Assert.Equal(new[] { "Play", "None" }, buttons.SkipWhile(b => b == roomba.ButtonsCreate.None).Take(2).Select(b => b.ToString()));
            double first = Next(_notifications.P10).Body.RemainSeconds;
            double later = Next(_notifications.P10).Body.RemainSeconds;
            // Two successive P10 notifications must show a remaining time of at most 60 that then
            // decreases.
            Assert.True(first <= 60 && later < first, first + " then " + later);
            Runtime.Until(() => Player(1).State != player.SumoState.Ready && Player(2).LeftSpeed != 0, "the players to drive");
            // Moving robot 1 out of the ring gives the round to slot 2.
            Place("SumoBot1", 2.2f, 0, 0);
            Assert.Equal(new[] { 2 }, Next(_notifications.P9).Body.Winners);

            // round 2 times out; in round 3 robot 2 leaves the ring
            Next(_notifications.P8);
            // The extra argument 75 lets the wait outlast a round counting down from 60; an
            // EndRound read off P9 marks the timeout.
            Runtime.Until(() => _notifications.P9.Test() is referee.EndRound, "round 2 to time out", 75);
            Assert.Equal(new[] { 1 }, PushOut("SumoBot2").Body.Winners);

            Next(_notifications.P7);
            referee.Match match = Runtime.Answer(_challenge.Referee.Get()).Match;
            // Each round's winners are joined with commas: round 1 to slot 2, none for the
            // timed-out round 2, and round 3 to slot 1.
            Assert.Equal(new[] { "2", "", "1" }, match.Rounds.Select(round => string.Join(",", round.Winners)));
            // Durations are stored in ticks. The timed-out round must last 60 to 62 seconds, and
            // the pushed-out first round 1 to 30.
            Assert.InRange(TimeSpan.FromTicks(match.Rounds[1].Duration).TotalSeconds, 60, 62);
            Assert.InRange(TimeSpan.FromTicks(match.Rounds[0].Duration).TotalSeconds, 1, 30);
        }

        [Fact]
        public void AQualificationMatchIsRecordedButNotSubmitted()
        {
            Announced();
            // Earlier recordings are deleted, so exactly one new file can be expected afterwards.
            foreach (string old in Directory.GetFiles(Environment.CurrentDirectory, "ICSUMOCHALLENGE-RCChallenger-*"))
            {
                File.Delete(old);
            }

            // The qualification match runs inside ErrorsDuring. Three push-outs give slots 2, 1
            // and 2 as winners, and the returned text must later hold the qualification message.
            string errors = SimulationNode.ErrorsDuring(delegate()
            {
                Runtime.Answer(_challenge.Referee.StartMatch(true));
                Assert.Equal(new[] { 2 }, PushOut("SumoBot1").Body.Winners);
                Assert.Equal(new[] { 1 }, PushOut("SumoBot2").Body.Winners);
                Assert.Equal(new[] { 2 }, PushOut("SumoBot1").Body.Winners);
                Next(_notifications.P7);
            });

            // The match must leave exactly one recording, ending in .plb, whose text mentions
            // SumoBot2.
            string recording = Assert.Single(Directory.GetFiles(Environment.CurrentDirectory, "ICSUMOCHALLENGE-RCChallenger-*"));
            Assert.EndsWith(".plb", recording);
            Assert.Contains(" SumoBot2 ", File.ReadAllText(recording));
            Assert.Contains("The qualification period for this contest is over", errors);
        }
    }
}
