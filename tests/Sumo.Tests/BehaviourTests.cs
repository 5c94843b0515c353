/*
 * Drives the reconstruction library through a SimulationNode. Scene tests write a .simply file
 * under the current directory, parse it with SimplyReconstruction.Instance and then look up the
 * inserted entities by id. Effects that take time (scripts, video frames, particle expiry, network
 * commands) are awaited by polling with Runtime.Until rather than by a fixed sleep. The sound
 * tests call the sound managers directly with empty bank files, which is enough because the audio
 * stubs only check that a file exists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Xml;
using EvdeMex.Robotics.Reconstruction;
using EvdeMex.Robotics.Reconstruction.Common;
using EvdeMex.Robotics.Reconstruction.Entities;
using EvdeMex.Robotics.Reconstruction.Particles;
using EvdeMex.Robotics.Reconstruction.Sound;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Xunit;
using mrp = Microsoft.Robotics.PhysicalModel;
using xna = Microsoft.Xna.Framework;

namespace Sumo.Tests
{
    /// <summary>The reconstruction library's behaviours: scripts, sound, video, particles and scene commands over the network.</summary>
    [Collection("Simulation")]
    public class BehaviourTests
    {
        /// <summary>
        /// Invariant culture keeps the decimal point a dot in the XML whatever the machine's
        /// locale; y is always 0, and w=1 is the identity orientation.
        /// </summary>
        static string Pose(float x, float z)
        {
            return string.Format(CultureInfo.InvariantCulture, "<position x='{0}' y='0' z='{1}'/><orientation x='0' y='0' z='0' w='1'/>", x, z);
        }

        /// <summary>Writes a scene with these elements where Parse(name) reads it, parses it and waits for its insertions.</summary>
        static void ParseScene(string name, string elements)
        {
            string file = Path.Combine(Environment.CurrentDirectory, "samples/Platforms/EvdeMex/Scenes/" + name + ".simply");
            // The scene folder may not exist yet, and File.WriteAllText throws rather than
            // creating it.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "<environment xmlns='http://www.evdemex.net/robotics/common.html'>" + elements + "</environment>");
            ParseProgressPort progress = new ParseProgressPort();
            SimplyReconstruction.Instance.Parse(name, progress);
            // The first progress report is skipped; every later one must be an ObjectInserted, so
            // any other report fails the parse step.
            Assert.All(SimulationNode.Progress(progress).Skip(1), report => Assert.IsType<ObjectInserted>(report));
        }

        [Fact]
        public void AScriptedObjectMovesTurnsAndReachesAFlag()
        {
            string script = Path.Combine(Path.GetTempPath(), "B.mover.lua");
            // Trace from the origin facing +Z: 1 m at speed 1 ends at (0,0,1); turn(90) then faces
            // +X; 0.5 s at speed 2 covers 1 m to (1,0,1); forward_to then heads for the flag.
            File.WriteAllText(script, "function main(elapsed)\n set_linear_speed(1)\n forward_meters(1)\n turn(90)\n set_linear_speed(2)\n"
                + " forward_seconds(0.5)\n forward_to('B.flag')\n change_ambient(0, 1, 0, 0)\n change_material(0, 0, 'B.rust.png')\n exit()\nend\n");
            // from (1, 0, 1), facing +X, the flag lies 1 m away at a heading of 70 degrees
            double heading = 70 * Math.PI / 180;
            // Heading is measured from +Z toward +X, so the direction is (sin, 0, cos); with sin
            // 70° ≈ 0.940 and cos 70° ≈ 0.342, the flag sits at about (1.940, 0, 1.342).
            xna.Vector3 flag = new xna.Vector3(1 + (float)Math.Sin(heading), 0, 1 + (float)Math.Cos(heading));

            using (new SimulationNode())
            {
                ParseScene("B.world", "<object id='B.mover' name='box.obj' default_texture='crate.png' script='" + script + "'>" + Pose(0, 0) + "</object>"
                    + string.Format(CultureInfo.InvariantCulture, "<flag name='B.flag' x='{0}' y='0' z='{1}'/>", flag.X, flag.Z));
                VisualEntity mover = SimulationNode.Entity("B.mover");

                List<xna.Vector3> seen = new List<xna.Vector3>();
                // Each poll records the position, so the intermediate steps can be checked later;
                // the loop ends once change_material has replaced the first texture.
                Runtime.Until(delegate()
                {
                    seen.Add(mover.Position);
                    return mover.Meshes[0].Textures[0] != null && mover.Meshes[0].Textures[0].Name == "B.rust.png";
                }, "the script to end");

                // Some sample must fall strictly inside the first metre on the Z axis, which shows
                // that forward_meters moves gradually rather than jumping.
                Assert.Contains(seen, p => Math.Abs(p.X) < 1e-4 && p.Z > 0.1f && p.Z < 0.9f);
                Assert.Equal(flag.X, mover.Position.X, 3);
                Assert.Equal(flag.Z, mover.Position.Z, 3);
                // Rotating the local +Z axis by the entity's orientation gives its facing, which
                // must point at the flag's 70° heading.
                xna.Vector3 facing = xna.Vector3.Transform(new xna.Vector3(0, 0, 1),
                    xna.Matrix.CreateFromQuaternion(TypeConversion.ToXNA(mover.State.Pose.Orientation)));
                Assert.Equal(Math.Sin(heading), facing.X, 3);
                Assert.Equal(Math.Cos(heading), facing.Z, 3);
                // change_ambient(0, 1, 0, 0) must leave ambient 0 with red 1 and green 0.
                Assert.Equal(1f, ((SimplyMaterializableEntity)mover).GetAmbientAt(0).Red);
                Assert.Equal(0f, ((SimplyMaterializableEntity)mover).GetAmbientAt(0).Green);
                // The X position is unchanged 100 ms after exit(), so the mover no longer moves
                // once its script has ended.
                System.Threading.Thread.Sleep(100);
                Assert.Equal(flag.X, mover.Position.X, 3);
            }
        }

        [Fact]
        public void SoundCuesPlayIn2DAnd3DAndStop()
        {
            string banks = Path.Combine(Environment.CurrentDirectory, "samples/Platforms/EvdeMex/Sounds");
            Directory.CreateDirectory(banks);
            foreach (string extension in new[] { ".xgs", ".xwb", ".xsb" })
            {
                // The bank files for settings, waves and sounds only need to exist.
                File.WriteAllText(Path.Combine(banks, "T.bank" + extension), "");
            }
            VisualEntity car = new VisualEntity();
            car.Position = new xna.Vector3(4, 0, 0);

            Cue music = SoundManager.Play("T.bank", "music");
            Cue bell = SoundManager.Play3D("T.bank", "bell", new xna.Vector3(1, 2, 3));
            Cue engine = SoundManager.Play3D("T.bank", "engine", car);
            // A bank that has no files gives null rather than an exception.
            Assert.Null(SoundManager.Play("T.none", "music"));
            Assert.True(music.IsPlaying && bell.IsPlaying && engine.IsPlaying);

            // Each 3D cue's relative position is the emitter minus the listener: the bell gives
            // (1,2,3)-(1,0,0)=(0,2,3) and the car gives (4,0,0)-(1,0,0)=(3,0,0).
            SoundManager.Update(new xna.Vector3(1, 0, 0));
            Assert.Equal(new xna.Vector3(0, 2, 3), bell.RelativePosition);
            Assert.Equal(new xna.Vector3(3, 0, 0), engine.RelativePosition);
            // Moving the car after Play3D shows that the cue follows the entity:
            // (1,0,5)-(0,0,1)=(1,0,4).
            car.Position = new xna.Vector3(1, 0, 5);
            SoundManager.Update(new xna.Vector3(0, 0, 1));
            Assert.Equal(new xna.Vector3(1, 0, 4), engine.RelativePosition);

            SoundManager.Shutdown();
            // In the stub, IsPlaying is false once the engine is disposed, so this holds whether
            // Shutdown stops each cue or only disposes the engine.
            Assert.False(music.IsPlaying || bell.IsPlaying || engine.IsPlaying);
        }

        [Fact]
        public void AnFmodSoundLoadsLoopsAndIsDestroyed()
        {
            string file = Path.Combine(Path.GetTempPath(), "F.engine.wav");
            File.WriteAllText(file, "");
            SoundManager2 manager = SoundManager2.GetSingleton();
            XmlTextReader reader = new XmlTextReader(new StringReader("<sound name='engine'><attribute name='3D' value='true'/>"
                + "<attribute name='loop' value='true'/><attribute name='volume' value='0.5'/><attribute name='mindst' value='2'/>"
                + "<attribute name='maxdst' value='20'/></sound>"));

            // The XML attributes set the sound's mode flags (3D, loop), the channel volume and the
            // min/max distances, and loading also starts the sound playing.
            manager.LoadSound("F.engine", file, reader, CultureInfo.InvariantCulture.NumberFormat);
            FmodSound sound = manager.GetSound("F.engine");
            Assert.True(sound.Channel.Playing);
            Assert.Equal(file, sound.Sound.File);
            Assert.Equal(FMOD.MODE._3D | FMOD.MODE.LOOP_NORMAL, sound.Sound.Mode);
            Assert.Equal(0.5f, sound.Channel.Volume);
            Assert.Equal(2f, sound.Sound.MinDistance);
            Assert.Equal(20f, sound.Sound.MaxDistance);

            sound.Position = new FMOD.VECTOR { x = 1, y = 2, z = 3 };
            manager.Update(new xna.Vector3(0, 0, 0), new xna.Vector3(0, 0, -1));
            // Update must copy the sound's position onto its channel: z is 3, from the Position
            // set above.
            Assert.Equal(3f, sound.Channel.Position.z);

            // Destroying the sound stops its channel, releases the sound and removes its name from
            // the manager.
            manager.DestroySound("F.engine");
            Assert.False(sound.Channel.Playing);
            Assert.True(sound.Sound.Released);
            Assert.Null(manager.GetSound("F.engine"));
        }

        [Fact]
        public void AVideoPlaysPausesAndStopsByEntityName()
        {
            File.WriteAllText("V.clip.wmv", "");
            using (new SimulationNode())
            {
                // With the trailing :play, the wall's player starts Playing, while the screen's
                // stays Stopped until it is told to play.
                ParseScene("V.world", "<object id='V.screen' name='screen.obj' video='0:V.clip.wmv'>" + Pose(0, 0) + "</object>"
                    + "<object id='V.wall' name='wall.obj' video='0:V.clip.wmv:play'>" + Pose(2, 0) + "</object>");
                SimplyReconstruction world = SimplyReconstruction.Instance;
                VisualEntity screen = SimulationNode.Entity("V.screen");
                // Reads the manager's internal map from entity to player, to check state the
                // public API does not return.
                VideoPlayer player = SimplyVideoManager._videoEntities[screen].player;
                Assert.Equal("V.clip.wmv", player.File);
                Assert.Equal(MediaState.Stopped, player.State);
                Assert.Equal(MediaState.Playing, SimplyVideoManager._videoEntities[SimulationNode.Entity("V.wall")].player.State);

                world.PlayVideo("V.screen");
                Assert.Equal(MediaState.Playing, player.State);
                // A playing video puts its frames on the first mesh's first texture, which is
                // named after the clip.
                Runtime.Until(() => screen.Meshes[0].Textures[0] != null && screen.Meshes[0].Textures[0].Name == "V.clip.wmv", "the video on the screen");
                world.PauseVideo("V.screen");
                Assert.Equal(MediaState.Paused, player.State);
                world.StopVideo("V.screen");
                Assert.Equal(MediaState.Stopped, player.State);
            }
        }

        [Fact]
        public void AnEmittersParticlesAppearMoveAndExpire()
        {
            ParticleSettings settings = new ParticleSettings("spark.png");
            // Particles live 0.2–0.4 s, rise by 1–2 per unit of life and start within 0.5 of the
            // emitter.
            settings._pLifeInterval = new mrp.Vector2(0.2f, 0.4f);
            settings._pPositionVariationIntervalMin = new mrp.Vector3(0, 1, 0);
            settings._pPositionVariationIntervalMax = new mrp.Vector3(0, 2, 0);
            settings._pEmissionRadius = 0.5f;

            using (new SimulationNode())
            {
                ParticleEmitter emitter = new ParticleEmitter("E.sparks", new xna.Vector3(1, 0, 1), 3, settings);
                // The emitter registers its particles as "name:ParticleN", numbered from 0.
                Particle[] particles = Enumerable.Range(0, 3).Select(i => Assert.IsType<Particle>(SimulationNode.Entity("E.sparks:Particle" + i))).ToArray();
                Assert.Same(emitter, SimulationNode.Entity("E.sparks"));

                Runtime.Until(() => particles.All(p => p.Expired), "the particles to expire");
                float[] heights = particles.Select(p => p.Position.Y).ToArray();
                // The heights are taken when the particles expire and compared again after 100 ms,
                // which shows that expired particles stop moving.
                System.Threading.Thread.Sleep(100);
                for (int i = 0; i < particles.Length; i++)
                {
                    Particle p = particles[i];
                    Assert.InRange(p.Life, 0.2f, 0.4f);
                    // The horizontal distance from the emitter at (1, 1) must not exceed the
                    // emission radius.
                    Assert.InRange(new xna.Vector3(p.Position.X - 1, 0, p.Position.Z - 1).Length(), 0, 0.5f);
                    // The rise must be at least variation times life; for example, variation 1.5
                    // and life 0.3 means Y ≥ 0.45, less a 1e-3 tolerance.
                    Assert.True(p.Position.Y >= p.PositionVariation.Y * p.Life - 1e-3f, "a particle moves by its variation while it lives");
                    Assert.Equal(heights[i], p.Position.Y);
                    // Expired particles are hidden through the DisableRendering flag.
                    Assert.Equal(VisualEntityProperties.DisableRendering, p.Flags & VisualEntityProperties.DisableRendering);
                }
            }
        }

        /// <summary>
        /// Returns null when the connection is refused, so callers can poll; the failed client is
        /// closed to release its socket.
        /// </summary>
        static TcpClient Connect()
        {
            TcpClient client = new TcpClient();
            try
            {
                client.Connect("127.0.0.1", 23846);
                return client;
            }
            catch (SocketException)
            {
                client.Close();
                return null;
            }
        }

        [Fact]
        public void AClientMovesAndHidesEntitiesOverTheNetwork()
        {
            using (new SimulationNode())
            {
                ParseScene("N.world", "<object id='N.box' name='box.obj'>" + Pose(1, 2) + "</object>"
                    + "<object id='N.tree' name='tree.obj' group='N.group'>" + Pose(0, 0) + "</object>");
                VisualEntity box = SimulationNode.Entity("N.box");
                VisualEntity tree = SimulationNode.Entity("N.tree");
                // EnableNetwork runs on a task with a 15 s bound, so a call that blocks fails the
                // test instead of hanging it.
                Assert.True(Task.Run(() => SimplyReconstruction.Instance.EnableNetwork()).Wait(15000), "EnableNetwork returns");
                TcpClient client = null;
                try
                {
                    // The listener may not accept connections the moment EnableNetwork returns, so
                    // connecting is retried.
                    Runtime.Until(() => (client = Connect()) != null, "the listener");
                    StreamWriter writer = new StreamWriter(client.GetStream());
                    // Two newline-terminated commands: moving the box by (2, 0, 0.5) from (1, 0,
                    // 2) should give (3, 0, 2.5), and the tree is hidden through its group.
                    writer.Write("TranslateEntity N.box 2 0 0.5\nSetGroupVisible N.group false\n");
                    writer.Flush();

                    // Exact float equality works here because 1+2 and 2+0.5 are exact in binary.
                    Runtime.Until(() => box.Position.X == 3 && box.Position.Z == 2.5f, "the box to move");
                    Runtime.Until(() => (tree.Flags & VisualEntityProperties.DisableRendering) != 0, "the tree to hide");
                }
                finally
                {
                    // The finally block disables the network even when a wait above fails, so the
                    // listener does not outlive the test.
                    SimplyReconstruction.Instance.DisableNetwork();
                }

                client.GetStream().ReadTimeout = 15000;
                // Once the network is disabled, the server side closes the connection and Read
                // returns 0 at end of stream; the timeout turns a hang into an IOException.
                Assert.Equal(0, client.GetStream().Read(new byte[1], 0, 1));
                client.Close();
                // Polls until a new connection is refused, which proves the listener has stopped;
                // any connection that still succeeds is closed at once.
                Runtime.Until(delegate()
                {
                    TcpClient late = Connect();
                    if (late != null)
                    {
                        late.Close();
                    }
                    return late == null;
                }, "the listener to stop");
            }
        }
    }
}
