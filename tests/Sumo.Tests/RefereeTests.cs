/*
 * Runs the Sumo referee service, started with the rest of the challenge from its manifest in one
 * DSS node that all tests of the class share through ChallengeFixture. The fixture's constructor
 * waits, in order, for the referee's slots, the SumoBot2 entity, the engine service and the
 * dashboard form, so each test starts with them in place. Dispose shuts the node and waits for the
 * engine to end. Tests send requests through a forwarder to the referee and read answers or fault
 * reasons with the Runtime helpers. AnnounceTwoPlayers writes two player manifests, registers them
 * and announces the services they started.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.RalvaVex.SumoDashboard;
using W3C.Soap;
using Xunit;
using analog = Microsoft.Robotics.Services.AnalogSensor.Proxy;
using referee = Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;

namespace Sumo.Tests
{
    /// <summary>The Sumo challenge started from the program's manifest in a node, as DssHost starts it.</summary>
    public sealed class ChallengeFixture : IDisposable
    {
        public ChallengeFixture()
        {
            Node = Runtime.StartNode();
            // Each result of the manifest load must report success, so a service that fails to
            // start fails the fixture before any test runs.
            Assert.All(Node.LoadManifest(Path.Combine(Runtime.BinDirectory, "SumoChallenge.manifest.xml")), result => Assert.True(result.Result));
            // The first service found for the referee's contract is wrapped in a forwarder port,
            // which carries every later request to the referee.
            Referee = Node.Forwarder<referee.SumoRefereeOperations>(Node.Query(new ServiceInfoType(referee.Contract.Identifier))[0].Service);
            // Slots stay null until the referee has found its partners, so Get is asked again
            // until they appear.
            Runtime.Until(() => Runtime.Answer(Referee.Get()).Slots != null, "the referee's slots");
            SimulationNode.Entity("SumoBot2");
            // The engine's URI is kept so that Dispose can tell when the engine service has ended.
            _engine = Node.Query(new ServiceInfoType(Microsoft.Robotics.Simulation.Engine.Proxy.Contract.Identifier))[0].Service;
            MainForm dashboard = null;
            // The dashboard service opens the form on the UI thread, so OpenForms is read there
            // and polled until a MainForm shows up; SingleOrDefault throws if two are open.
            Runtime.Until(() => (dashboard = Runtime.OnUi(() => Application.OpenForms.OfType<MainForm>().SingleOrDefault())) != null, "the dashboard");
            Dashboard = dashboard;
        }

        readonly string _engine;

        public DssNode Node { get; private set; }
        public referee.SumoRefereeOperations Referee { get; private set; }
        public MainForm Dashboard { get; private set; }

        /// <summary>Drops the node and closes its dashboard, as the process's end would.</summary>
        public void Dispose()
        {
            Node.Shutdown();
            // The form may already be disposed, as after the dashboard's own Close button, so it
            // is closed only when it is not.
            Runtime.OnUi(() => { if (!Dashboard.IsDisposed) Dashboard.Close(); });
            // Shutdown returns before the services have ended, so this waits until the node no
            // longer finds the engine.
            Runtime.Until(() => Node.Find(_engine) == null, "the engine to end");
        }
    }

    /// <summary>
    /// Shares the "Simulation" collection, so these tests run one after another with the other
    /// classes that use the simulated world.
    /// </summary>
    [Collection("Simulation")]
    public class RefereeTests : IClassFixture<ChallengeFixture>
    {
        readonly ChallengeFixture _challenge;

        public RefereeTests(ChallengeFixture challenge)
        {
            _challenge = challenge;
        }

        /// <summary>Registers a stand-in player (an analog sensor service) in each slot, and has each announce itself.</summary>
        void AnnounceTwoPlayers(string apiKey2)
        {
            string[] manifests = new string[2];
            for (int i = 0; i < 2; i++)
            {
                // Slot i+1 gets "Players/Test/Player" + (i+1) + ".manifest.xml", e.g.
                // Players/Test/Player1.manifest.xml for the first.
                string file = "Players/Test/Player" + (i + 1) + ".manifest.xml";
                Directory.CreateDirectory(Path.Combine(Runtime.BinDirectory, "Players/Test"));
                // The manifest creates one analog sensor service, so each registered player can be
                // found by that contract.
                File.WriteAllText(Path.Combine(Runtime.BinDirectory, file), "<Manifest><CreateServiceList><ServiceRecordType><Contract>"
                    + analog.Contract.Identifier + "</Contract></ServiceRecordType></CreateServiceList></Manifest>");
                // The referee reads the file through the node's mountpoint, as BaseUri +
                // "/mountpoint/Players/Test/Player1.manifest.xml".
                manifests[i] = _challenge.Node.BaseUri + "/mountpoint/" + file;
            }
            Runtime.Answer(_challenge.Referee.RegisterPlayers(manifests));
            // The query lists every analog sensor on the node, including ones from earlier tests;
            // Reverse, Take(2), Reverse keeps the last two in query order, taken as slot 1's and
            // slot 2's players.
            ServiceInfoType[] players = _challenge.Node.Query(new ServiceInfoType(analog.Contract.Identifier)).ToArray().Reverse().Take(2).Reverse().ToArray();
            for (int i = 0; i < 2; i++)
            {
                // Only Player2 receives apiKey2; Player1 always passes null, so a null argument
                // leaves both players without a key.
                Runtime.Answer(_challenge.Referee.PlayerAnnounce("Player" + (i + 1), i == 1 ? apiKey2 : null, null, new byte[] { 1 }, players[i].Service));
            }
        }

        [Fact]
        public void SlotsAreFoundFromTheRefereesPartners()
        {
            referee.Slot[] slots = Runtime.Answer(_challenge.Referee.Get()).Slots;

            // Slot numbers 1 and 2 pair with SumoBot1 and SumoBot2; service URIs are checked by
            // suffix only, since their start holds the node's port.
            Assert.Equal(new[] { 1, 2 }, slots.Select(slot => slot.Number));
            Assert.Equal(new[] { "SumoBot1", "SumoBot2" }, slots.Select(slot => slot.Entity));
            Assert.EndsWith("/irobotlite/SumoBot2", slots[1].RobotService);
            Assert.EndsWith("/webcam/SumoBot1", slots[0].CameraService);
        }

        [Fact]
        public void ASubscriberIsToldTheRegisteredPlayers()
        {
            AnnounceTwoPlayers(null);

            // A new, unattached operations port serves as the notification target given to
            // Subscribe.
            referee.SumoRefereeOperations notifications = new referee.SumoRefereeOperations();
            Runtime.Answer(_challenge.Referee.Subscribe(notifications));
            referee.PlayerAnnounce first = null;
            referee.PlayerAnnounce second = null;
            // Test takes one message off P5 per call; first is kept once found, so the second call
            // must find a further message.
            Runtime.Until(() => (first = first ?? notifications.P5.Test()) != null && (second = notifications.P5.Test()) != null, "two players");

            // The notifications may arrive in either order, so the "Name:Slot" strings are sorted
            // before comparing.
            Assert.Equal(new[] { "Player1:1", "Player2:2" }, new[] { first, second }.Select(p => p.Body.Name + ":" + p.Body.Slot).OrderBy(s => s));
        }

        [Fact]
        public void RegisterPlayersChecksTheManifests()
        {
            // A single manifest for the two slots is refused.
            Assert.Equal("You must provide player manifest for each slot", Runtime.FaultText(_challenge.Referee.RegisterPlayers(new[] { "one" })));
            string missing = _challenge.Node.BaseUri + "/mountpoint/Players/None/None.manifest.xml";
            // Two URIs under the mountpoint with no file behind them are refused, and the reason
            // repeats the missing URI.
            Assert.Equal("Unable to find player manifest : " + missing, Runtime.FaultText(_challenge.Referee.RegisterPlayers(new[] { missing, missing })));
        }

        [Fact]
        public void APlayerThatNoSlotStartedIsRefused()
        {
            // The service URI was started by no registered manifest, so no slot matches the
            // announce.
            Assert.Equal("No slot available for this player",
                Runtime.FaultText(_challenge.Referee.PlayerAnnounce("Stranger", null, null, new byte[0], _challenge.Node.BaseUri + "/stranger")));
        }

        [Fact]
        public void AMatchNeedsTwoPlayersAndAQualificationPlayer2sApiKey()
        {
            string missing = _challenge.Node.BaseUri + "/mountpoint/Players/None/None.manifest.xml";
            // The fault of this registration is read only to take it off the port; the next step
            // expects too few players.
            Runtime.FaultText(_challenge.Referee.RegisterPlayers(new[] { missing, missing }));
            Assert.Equal("Not enough players to start the match", Runtime.FaultText(_challenge.Referee.StartMatch(false)));

            AnnounceTwoPlayers(null);
            // AnnounceTwoPlayers(null) gives Player2 no key, so a qualification start, true here,
            // is refused for the key and no longer for the number of players.
            Assert.Equal("Player2 API Key is not provided", Runtime.FaultText(_challenge.Referee.StartMatch(true)));
        }
    }
}
