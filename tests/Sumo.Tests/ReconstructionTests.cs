/*
 * Builds worlds in the simulation engine through SimplyReconstruction.Instance and checks the
 * resulting entities. World writes an XML environment that uses every element form. WriteScene
 * stores it where Parse looks it up by name, and ParseWorld joins the two, requiring every
 * progress report after the first to be ObjectInserted. Most tests run inside a SimulationNode and
 * find entities by name, and each test's names carry its own prefix such as "F." or "L.". The
 * Simulation collection keeps these tests from running in parallel with the other simulation
 * tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using EvdeMex.Robotics.Common;
using EvdeMex.Robotics.Reconstruction;
using EvdeMex.Robotics.Reconstruction.Entities;
using EvdeMex.Xml;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.Simulation.Physics;
using W3C.Soap;
using Xunit;
using engineproxy = Microsoft.Robotics.Simulation.Engine.Proxy;
using entitiesproxy = EvdeMex.Robotics.Reconstruction.Entities.Proxy;
using simulationproxy = Microsoft.Robotics.Simulation.Proxy;
using xna = Microsoft.Xna.Framework;

namespace Sumo.Tests
{
    /// <summary>The reconstruction library (022) builds worlds in the simulation engine, through SimplyReconstruction.Instance.</summary>
    [Collection("Simulation")]
    public class ReconstructionTests
    {
        /// <summary>
        /// Namespaces for the physics, material, light and box-shape elements in World; most other
        /// elements use the environment's default namespace.
        /// </summary>
        const string Scenes = "http://www.scenes.example/robotics/common.html";
        const string WorldModel = "http://www.worldmodel.example/robotics/common.html";

        /// <summary>A world with every object form, the three lights, a flag, a trigger, a data map, a ground, water and a sky; its names start with the prefix.</summary>
        static string World(string p)
        {
            // Every object shares this pose: position (1, 0, 2) and the identity orientation.
            string pose = "<position x='1' y='0' z='2'/><orientation x='0' y='0' z='0' w='1'/>";
            // The data map is a 2 × 2 bitmap in the temp folder, red at pixel (0, 0) and blue at
            // (1, 1), saved under the prefix so each test has its own file.
            string map = Path.Combine(Path.GetTempPath(), p + "map.png");
            using (Bitmap bitmap = new Bitmap(2, 2))
            {
                bitmap.SetPixel(0, 0, Color.Red);
                bitmap.SetPixel(1, 1, Color.Blue);
                bitmap.Save(map);
            }
            // The crate's box shape reuses the pose with its orientation replaced by (0, 0.5, 0,
            // 0.5). Each pose element gets the default namespace written on it, because inside
            // boxshape the default namespace has changed. The flag sits at z −4, and the data map
            // has scale 0.5 at position (−1, 0, −1).
            return "<environment xmlns='http://www.evdemex.net/robotics/common.html'>"
                + "<object id='" + p + "plain' name='plain.obj' group='" + p + "group'>" + pose + "</object>"
                + "<object id='" + p + "textured' name='box.obj' default_texture='box.png'>" + pose + "</object>"
                + "<object id='" + p + "glass' name='glass.obj' translucent='true'>" + pose + "</object>"
                + "<object id='" + p + "bumped' name='wall.obj' normalmap='wall_normal.png'>" + pose + "</object>"
                + "<object id='" + p + "rock' name='rock.obj'>" + pose + "<physics xmlns='" + Scenes + "'/><material name='stone' static='0.5' dynamic='0.4' xmlns='" + Scenes + "'/></object>"
                + "<object id='" + p + "crate' name='crate.obj'>" + pose + "<physics xmlns='" + Scenes + "'><boxshape mass='2' xmlns='" + WorldModel + "'>" + pose.Replace("y='0' z='0' w='1'", "y='0.5' z='0' w='0.5'").Replace("/>", " xmlns='http://www.evdemex.net/robotics/common.html'/>") + "<size x='1' y='1' z='1' xmlns='http://www.evdemex.net/robotics/common.html'/></boxshape></physics></object>"
                + "<light name='" + p + "sun' type='directional' shadows='true'><direction x='0' y='-1' z='0' xmlns='" + Scenes + "'/><color r='1' g='1' b='1' alpha='1' xmlns='" + Scenes + "'/></light>"
                + "<light name='" + p + "bulb' type='omni'><position x='0' y='3' z='0' xmlns='" + Scenes + "'/><color r='1' g='1' b='1' alpha='1' xmlns='" + Scenes + "'/></light>"
                + "<light name='" + p + "spot' type='spot'><position x='0' y='3' z='0' xmlns='" + Scenes + "'/><direction x='0' y='-1' z='0' xmlns='" + Scenes + "'/><color r='1' g='1' b='1' alpha='1' xmlns='" + Scenes + "'/></light>"
                + "<flag name='" + p + "flag' x='3' y='0' z='-4'/>"
                + "<trigger name='" + p + "trigger'><position x='0' y='0' z='0'/><size x='1' y='1' z='1'/><orientation x='0' y='0' z='0' w='1'/></trigger>"
                + "<datamap id='" + p + "map' scale='0.5' file='" + map + "' type='SimpleBitmap' mode='Single'><position x='-1' y='0' z='-1'/></datamap>"
                + "<ground texture='grass.png' material='" + p + "ground' offset='0'/>"
                + "<water x='0' y='-1' z='0' entity='pool.obj'/>"
                + "<sky texture='sky.dds'><fog r='0.5' g='0.5' b='0.5' start='10' end='100' xmlns='http://www.evdemex.example/robotics/common.html'/></sky>"
                + "</environment>";
        }

        /// <summary>Writes the world where Parse(name) reads it.</summary>
        static void WriteScene(string name, string xml)
        {
            // Parse takes a scene name, so the file is written below the current directory in the
            // Scenes folder with the .simply extension, creating the folder when needed.
            string file = Path.Combine(Environment.CurrentDirectory, "samples/Platforms/EvdeMex/Scenes/" + name + ".simply");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, xml);
        }

        static void ParseWorld(string prefix)
        {
            WriteScene(prefix + "world", World(prefix));
            ParseProgressPort progress = new ParseProgressPort();
            SimplyReconstruction.Instance.Parse(prefix + "world", progress);
            // The first progress report is skipped; every later one must be ObjectInserted, so any
            // failed insertion fails the test.
            Assert.All(SimulationNode.Progress(progress).Skip(1), report => Assert.IsType<ObjectInserted>(report));
        }

        [Fact]
        public void ParsesAWorldFileIntoTheEngine()
        {
            using (new SimulationNode())
            {
                ParseWorld("F.");

                // The parse also yields an entity named InvisibleEntity that no element of the
                // world names.
                Assert.IsType<SimplyInvisibleEntity>(SimulationNode.Entity("InvisibleEntity"));
                // The object attributes choose the entity type: none, a default texture,
                // translucent, or a normal map.
                Assert.IsType<SerializableTriangleMeshEnvironmentEntity>(SimulationNode.Entity("F.plain"));
                Assert.IsType<SimplyTriangleMeshEnvironmentEntity>(SimulationNode.Entity("F.textured"));
                Assert.IsType<SimplyTranslucentEntity>(SimulationNode.Entity("F.glass"));
                Assert.IsType<SimplyNormalMappedTriangleMesh>(SimulationNode.Entity("F.bumped"));
                // A physics element turns the object into a convex mesh carrying the named
                // material.
                SimplyConvexMeshEntity rock = Assert.IsType<SimplyConvexMeshEntity>(SimulationNode.Entity("F.rock"));
                Assert.Equal("stone", rock.Material.Name);
                Assert.Equal(200f, rock.State.MassDensity.Mass);
                // The crate's single box shape keeps the orientation written inside its boxshape
                // element.
                Assert.Equal(new Microsoft.Robotics.PhysicalModel.Quaternion(0, 0.5f, 0, 0.5f), Assert.Single(Assert.IsType<SimplyPhysicEntity>(SimulationNode.Entity("F.crate")).BoxShapes).State.LocalPose.Orientation);
                Assert.Equal(LightSourceEntityType.Directional, ((SimplyLightSourceEntity)SimulationNode.Entity("F.sun")).Type);
                Assert.Equal(LightSourceEntityType.Point, ((SimplyLightSourceEntity)SimulationNode.Entity("F.bulb")).Type);
                Assert.Equal(LightSourceEntityType.Spot, ((SimplyLightSourceEntity)SimulationNode.Entity("F.spot")).Type);
                // A trigger becomes an entity named with the "Trigger-" prefix, whose box shape is
                // a physics trigger. Its shape port is kept in TriggerPorts under the plain name.
                Assert.True(Assert.IsType<SimplyTriggerEntity>(SimulationNode.Entity("Trigger-F.trigger")).BoxShapes[0].State.Advanced.IsTrigger);
                Assert.IsType<Port<Shape>>(SimplyReconstruction.Instance.TriggerPorts["F.trigger"]);
                Assert.IsType<SimplyHeightFieldEntity>(SimulationNode.Entity("F.ground"));
                Assert.IsType<SimplyWaterEntity>(SimulationNode.Entity("PoolWaterPlane"));
                // FogEnd 100 is the end attribute of the sky's fog element.
                Assert.Equal(100f, Assert.IsType<SimplySkyEntity>(SimulationNode.Entity("SimplySkyEntity")).FogEnd);
            }
        }

        [Fact]
        public void ParsesAWorldFromAnAssemblyResource()
        {
            // A blank 33 × 33 R.heightmap.png is saved to the media directory before the node
            // starts, ready for the resource world to load.
            Directory.CreateDirectory(PathManager.MediaDirectory);
            using (Bitmap heightmap = new Bitmap(33, 33))
            {
                heightmap.Save(Path.Combine(PathManager.MediaDirectory, "R.heightmap.png"));
            }
            using (new SimulationNode())
            {
                ParseProgressPort progress = new ParseProgressPort();
                // This overload reads the world from a named manifest resource of the test
                // assembly instead of a scene file.
                SimplyReconstruction.Instance.Parse("Sumo.Tests.Scenes.Resource", typeof(ReconstructionTests).Assembly, progress);

                Assert.All(SimulationNode.Progress(progress).Skip(1), report => Assert.IsType<ObjectInserted>(report));
                Assert.IsType<SimplyNormalMappedPlane>(SimulationNode.Entity("R.ground"));
                Assert.IsType<SimplyHeightFieldEntity>(SimulationNode.Entity("water"));
                Assert.IsType<HeightFieldShape>(Assert.Single(Assert.IsType<SimplyTerrainEntity>(SimulationNode.Entity("Terrain")).State.PhysicsPrimitives));
                Assert.IsType<SimplyHUDEntity>(SimulationNode.Entity("R.hud"));
                Assert.IsType<SimplyLensFlareEntity>(SimulationNode.Entity("R.flare"));
                Assert.Equal("dome.dds", Assert.IsType<SimplySkyDomeEntity>(SimulationNode.Entity("SimplySkyDomeEntity")).VisualTexture);
            }
        }

        /// <summary>A probe that keeps the position of the camera it is rendered with.</summary>
        class CameraProbe : VisualEntity
        {
            /// <summary>
            /// Holds the camera position from the latest Render call; the test only polls it until
            /// it matches.
            /// </summary>
            public xna.Vector3 Seen;

            public override void Render(RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
            {
                Seen = currentCamera.Position;
            }
        }

        [Fact]
        public void LooksUpAndChangesTheSceneByName()
        {
            using (new SimulationNode())
            {
                ParseWorld("L.");
                SimplyReconstruction world = SimplyReconstruction.Instance;
                VisualEntity plain = SimulationNode.Entity("L.plain");

                // A missing flag gives a zero position rather than an error, and GetEntity gives
                // null for a missing name.
                Assert.Equal(-4f, world.GetFlagPosition("L.flag").Z);
                Assert.Equal(0f, world.GetFlagPosition("L.none").Z);
                Assert.Same(plain, world.GetEntity("L.plain"));
                Assert.Null(world.GetEntity("L.none"));

                // Hiding a group sets DisableRendering in its members' flags; showing it clears
                // only that bit again.
                world.SetGroupVisible("L.group", false);
                Assert.Equal(VisualEntityProperties.DisableRendering, plain.Flags & VisualEntityProperties.DisableRendering);
                world.SetGroupVisible("L.group", true);
                Assert.Equal(VisualEntityProperties.None, plain.Flags & VisualEntityProperties.DisableRendering);

                // The rotation is 90 about Y. The translation is relative, so the pose's x 1 plus
                // 2 gives x 3. Both changes land later, hence the Until.
                world.RotateEntity("L.plain", 90, new SimplyVector { Y = 1 });
                world.TranslateEntity("L.plain", new SimplyVector { X = 2 });
                Runtime.Until(() => plain.Rotation.Y == 90 && plain.Position.X == 3, "the entity to turn and move");

                // The probe is inserted as an ordinary entity so its Render call reports the
                // camera. After the eye moves to (7, 8, 9) and UpdateCameraView runs, the wait
                // ends once Z 9 is seen.
                CameraProbe probe = new CameraProbe();
                probe.State.Name = "L.probe";
                SimulationEngine.GlobalInstancePort.Insert(probe);
                world.CameraView.EyePosition = new Microsoft.Robotics.PhysicalModel.Vector3(7, 8, 9);
                world.UpdateCameraView();
                Runtime.Until(() => probe.Seen.Z == 9, "the camera to move");

                // The expected colours fit pixel = (coordinate − map position) / scale. (−0.9 + 1)
                // / 0.5 = 0.2 gives pixel 0, red, and (−0.2 + 1) / 0.5 = 1.6 gives pixel 1, blue.
                SimplyVector red = new SimplyVector { X = -0.9f, Z = -0.9f };
                SimplyVector blue = new SimplyVector { X = -0.2f, Z = -0.2f };
                Assert.Equal(Color.Red.ToArgb(), ((Color)world.GetDataMapValue("L.map", red)).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), ((Color)world.GetDataMapValue("L.map", blue)).ToArgb());
                // X 5 gives 12, beyond the 2 × 2 image, so the result is null; an unknown map name
                // also gives null.
                Assert.Null(world.GetDataMapValue("L.map", new SimplyVector { X = 5 }));
                Assert.Null(world.GetDataMapValue("L.nomap", red));
            }
        }

        [Fact]
        public void RefusesASignedWorldWhoseContentChanged()
        {
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.LoadXml(World("S."));
            // A fresh RSA key signs the whole document with an enveloped signature, and its public
            // key goes into KeyInfo, so the file carries what is needed to check it.
            RSA key = RSA.Create();
            SignedXml signed = new SignedXml(document);
            signed.SigningKey = key;
            Reference reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            signed.KeyInfo = new KeyInfo();
            signed.KeyInfo.AddClause(new RSAKeyValue(key));
            signed.ComputeSignature();
            // The signature element is appended to the root; the enveloped transform leaves it out
            // of the digest when the signature is checked.
            document.DocumentElement.AppendChild(document.ImportNode(signed.GetXml(), true));

            using (new SimulationNode())
            {
                WriteScene("S.world", document.OuterXml);
                ParseProgressPort progress = new ParseProgressPort();
                SimplyReconstruction.Instance.Parse("S.world", progress);
                // The unchanged signed world must parse with only ObjectInserted reports.
                Assert.All(SimulationNode.Progress(progress).Skip(1), report => Assert.IsType<ObjectInserted>(report));

                // Moving the flag from z −4 to −5 changes signed content. OuterXml writes
                // attributes with double quotes, so the double-quoted replace is the one that
                // matches; the single-quoted one covers the other form.
                WriteScene("S.changed", document.OuterXml.Replace("z='-4'", "z='-5'").Replace("z=\"-4\"", "z=\"-5\""));
                // The Parse overload without a progress port throws ArgumentException with the
                // message "Invalid signature" for the altered copy.
                Assert.Equal("Invalid signature", Assert.Throws<ArgumentException>(() => SimplyReconstruction.Instance.Parse("S.changed")).Message);
            }
        }

        [Fact]
        public void WritesTheSimulationStateOfAWorld()
        {
            // No engine is used here: the world is deserialized to a SimplyEnvironment and written
            // as simulation state straight to a string.
            SimplyEnvironment environment = SimplySerializer.Instance.Deserialize<SimplyEnvironment>(new StringReader(World("G.")));
            StringWriter written = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(written))
            {
                SimplyReconstruction.Instance.GenerateEnvironmentState(writer, environment, null);
            }

            XmlDocument state = new XmlDocument();
            state.LoadXml(written.ToString());
            XmlNamespaceManager names = new XmlNamespaceManager(state.NameTable);
            names.AddNamespace("s", "http://schemas.microsoft.com/robotics/2006/04/simulation.html");
            Assert.Equal("SimulationState", state.DocumentElement.LocalName);
            // The gravity element's second child must hold −9.81.
            Assert.Equal("-9.81", state.SelectSingleNode("/s:SimulationState/s:Gravity", names).ChildNodes[1].InnerText);
            XmlNodeList entities = state.SelectSingleNode("/s:SimulationState/s:SerializedEntities", names).ChildNodes;
            // Twelve entries are expected in exactly this order, with the lights at indexes 6 to
            // 8. Index 8 must be the spot light, and index 9, the sky, must contain the fog end
            // 100.
            Assert.Equal(new[] { "TriangleMeshEnvironmentEntity", "TriangleMeshEnvironmentEntity", "TriangleMeshEnvironmentEntity", "TriangleMeshEnvironmentEntity",
                "MultiShapeEntity", "MultiShapeEntity", "LightSourceEntity", "LightSourceEntity", "LightSourceEntity", "SkyEntity", "HeightFieldEntity", "SingleShapeEntity" },
                entities.Cast<XmlNode>().Select(node => node.LocalName).ToArray());
            Assert.Contains("G.spot", entities[8].InnerXml);
            Assert.Contains(">100<", entities[9].InnerXml);
        }

        [Fact]
        public void CustomEntitiesLiveInTheEngineLoop()
        {
            // The terrain entity below is given C.heightmap.png by name, so a blank 33 × 33 image
            // is saved under that name in the media directory first.
            Directory.CreateDirectory(PathManager.MediaDirectory);
            using (Bitmap heightmap = new Bitmap(33, 33))
            {
                heightmap.Save(Path.Combine(PathManager.MediaDirectory, "C.heightmap.png"));
            }
            // The crate gets one box shape of mass 2 and unit size before insertion; after the
            // engine loop runs, its physics entity must hold exactly one shape.
            SimplyPhysicEntity crate = new SimplyPhysicEntity("crate.obj", new Microsoft.Robotics.PhysicalModel.Vector3(), "crate.png");
            crate.State.Name = "C.crate";
            crate.AddBoxShapeToEntity(2, new Microsoft.Robotics.PhysicalModel.Vector3(), new Microsoft.Robotics.PhysicalModel.Vector3(1, 1, 1));
            // One entity of each custom type, all inserted into the same engine.
            VisualEntity[] entities =
            {
                new SimplyHUDEntity("C.hud", "hud.png", new Microsoft.Robotics.PhysicalModel.Vector2(10, 0), SimplyHUDEntity.SimplyHUDLocation.Center),
                new SimplyLensFlareEntity("C.flare"),
                new SimplySkyEntity("sky.dds", "sky_diff.dds"),
                new SimplyTerrainEntity("C.heightmap.png", "rock.png", 1, new MaterialProperties("ground", 0.2f, 0.5f, 0.5f)),
                new SimplyWaterEntity("C.water", "pool.obj", new Microsoft.Robotics.PhysicalModel.Vector3()),
                new SimplyTriggerEntity("C.trigger", SimplyTriggerEntity.TriggerType.bumper, new Microsoft.Robotics.PhysicalModel.Vector3(),
                    new Microsoft.Robotics.PhysicalModel.Quaternion(0, 0, 0, 1), new Microsoft.Robotics.PhysicalModel.Vector3(1, 1, 1), new Port<Shape>()),
                crate
            };

            using (new SimulationNode())
            {
                string errors = SimulationNode.ErrorsDuring(delegate()
                {
                    foreach (VisualEntity entity in entities)
                    {
                        // Each insert's reply is awaited before the next entity is sent.
                        Runtime.Answer(SimulationEngine.GlobalInstancePort.Insert(entity));
                    }
                    // Waiting for the water effect's time_0_X parameter to hold a value, plus 200
                    // ms more, keeps the delegate open while frames run.
                    Runtime.Until(() => SimulationNode.Entity("C.water").Effect.GetParameter("time_0_X").Value != null, "frames");
                    System.Threading.Thread.Sleep(200);
                });

                // No error text may be reported during those frames, every entity must have been
                // initialized, and the terrain effect must have a detail texture.
                Assert.Equal("", errors);
                Assert.All(entities, entity => Assert.True(entity.HasBeenInitialized, entity.State.Name));
                Assert.NotNull(SimulationNode.Entity("Terrain").Effect.GetParameter("detailTexture").Value);
                Assert.Single(crate.PhysicsEntity.Shapes);
            }
        }

        [Fact]
        public void TheEngineTakesAnEntityInProxyTypes()
        {
            using (SimulationNode simulation = new SimulationNode())
            {
                // The sky dome is built from proxy types only, with a texture and a fog start to
                // check after insertion.
                entitiesproxy.SimplySkyDomeEntity sky = new entitiesproxy.SimplySkyDomeEntity();
                sky.State = new simulationproxy.EntityState();
                sky.State.Name = "P.sky";
                sky.VisualTexture = "dome.dds";
                sky.SimpleFogStart = 3;
                // Insertion goes through a forwarder to the engine service's URI rather than the
                // global instance port. The engine must turn the proxy entity into its own
                // SimplySkyDomeEntity, keeping the texture and the fog start.
                engineproxy.SimulationEnginePort engine = simulation.Node.Forwarder<engineproxy.SimulationEnginePort>(simulation.EngineUri);
                engineproxy.InsertSimulationEntity insert = new engineproxy.InsertSimulationEntity(sky);
                engine.Post(insert);

                Runtime.Answer(insert.ResponsePort);
                SimplySkyDomeEntity inserted = Assert.IsType<SimplySkyDomeEntity>(SimulationNode.Entity("P.sky"));
                Assert.Equal("dome.dds", inserted.VisualTexture);
                Assert.Equal(3f, inserted.SimpleFogStart);
            }
        }
    }
}
