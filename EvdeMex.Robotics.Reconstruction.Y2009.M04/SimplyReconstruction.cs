/*
 * Builds a running simulation scene from a signed .simply XML scene description, and can also
 * write the same scene out as simulation-state XML. Every Parse overload funnels into one method
 * that loads the document, rejects it unless its signature checks out, and deserializes it into a
 * SimplyEnvironment. LoadEnvironment then walks each section and creates engine entities through
 * small factory helpers. Each inserting loader posts to the simulation engine through
 * InsertEntity, which can collect response ports so Parse can report progress. The single shared
 * instance keeps name-keyed registries of objects, groups, flags, trigger ports and data maps,
 * which later calls such as RotateEntity, PlayVideo and SetGroupVisible look up by name.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using W3C.Soap;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Ccr.Core;
using EvdeMex.Security;
using EvdeMex.Xml;
using EvdeMex.Robotics.Reconstruction.Network;
using EvdeMex.Robotics.Reconstruction.Entities;
using EvdeMex.Robotics.Reconstruction.Maps;
using EvdeMex.Robotics.Reconstruction.Scripting;
using EvdeMex.Robotics.Reconstruction.Sound;
using EvdeMex.Robotics.Common;

namespace EvdeMex.Robotics.Reconstruction
{
    /// <summary>
    /// Singleton that loads scenes and then serves later runtime queries and commands against what
    /// it loaded. Its registries are filled only while a scene loads, so lookups by name find
    /// nothing until a Parse or LoadEnvironment call has run.
    /// </summary>
    public class SimplyReconstruction
    {
        #region Xml constants
        /// <summary>
        /// Namespace URIs written by GenerateEnvironmentState; the s, p, m and e prefixes are bound
        /// to these four constants.
        /// </summary>
        private const string SimulationXmlNamespace = "http://schemas.microsoft.com/robotics/2006/04/simulation.html";
        private const string PhysicsXmlNamespace = "http://schemas.microsoft.com/robotics/2006/04/simulation/physics.html";
        private const string XmlNamespace = "http://schemas.microsoft.com/robotics/2006/07/physicalmodel.html";
        private const string EngineXmlNamespace = "http://schemas.microsoft.com/robotics/2006/04/simulationengine.html";
        #endregion

        #region Instance members

        /// <summary>
        /// Set by setupCameraView and re-posted by UpdateCameraView; it stays null until a Parse
        /// call with camera setup has run.
        /// </summary>
        private Microsoft.Robotics.Simulation.Engine.CameraView cameraView;
        /// <summary>
        /// Backing field for Instance; EnableNetwork passes this field, not this, to the listener.
        /// </summary>
        private static SimplyReconstruction instance;

        /// <summary>
        /// Created by EnableNetwork and cleared by DisableNetwork; null means networking is off.
        /// </summary>
        private ConnectionListener networkLayer;

        #endregion

        /// <summary>
        /// Wraps a quaternion and, on construction, replaces a Y of exactly ±0.707107 or ±0.707106
        /// with ±0.71 when W is also one of those four values. The same rule is repeated inline in
        /// LoadTrigger.
        /// </summary>
        private class FixedQuaternion
        {
            private Quaternion ori;
            public Quaternion Orientation
            {
                get { return ori; }
            }

            public FixedQuaternion(float x, float y, float z, float w)
            {
                ori = new Quaternion(x, y, z, w);
                FixQuaternion();
            }

            /// <summary>
            /// The tests use exact float equality, so a value such as 0.7071068f does not match and
            /// passes through unchanged. Example: (0, 0.707107, 0, -0.707106) becomes (0, 0.71, 0,
            /// -0.707106). The sign of Y is kept. X, Z and W are never changed, and the result is
            /// not renormalized.
            /// </summary>
            private void FixQuaternion()
            {
                if (ori.Y == 0.707107f || ori.Y == 0.707106f)
                {
                    if (ori.W == 0.707107f || ori.W == 0.707106f || ori.W == -0.707107f || ori.W == -0.707106f)
                    {
                        ori.Y = 0.71f;
                    }
                }
                else if (ori.Y == -0.707107f || ori.Y == -0.707106f)
                {
                    if (ori.W == 0.707107f || ori.W == 0.707106f || ori.W == -0.707107f || ori.W == -0.707106f)
                    {
                        ori.Y = -0.71f;
                    }
                }
            }
        }

        /// <summary>
        /// Uses "." as the decimal separator, so the ConvertVector helpers parse "1.5" the same way
        /// whatever the machine's culture is.
        /// </summary>
        NumberFormatInfo numberFormatInfo;

        /// <summary>
        /// Named positions from the scene's Flags section. LoadFlag overwrites on a repeated name,
        /// and GetFlagPosition reads from here.
        /// </summary>
        private Dictionary<string, Vector3> Flags = new Dictionary<string, Vector3>();
        /// <summary>
        /// Every object loaded by LoadObject, keyed by its Id or by a generated GUID. Rotate,
        /// translate, video and GetEntity calls resolve names here.
        /// </summary>
        private Dictionary<string, VisualEntity> Entities = new Dictionary<string, VisualEntity>();
        /// <summary>
        /// Maps a trigger name to the Port&lt;Shape&gt; given to that trigger entity. Hashtable.Add
        /// throws if two triggers share a name.
        /// </summary>
        private Hashtable triggerPorts = new Hashtable();
        /// <summary>
        /// Group name to member entities, filled by LoadObject from each object's Group attribute.
        /// SetGroupVisible toggles a whole group at once.
        /// </summary>
        private Dictionary<string, List<VisualEntity>> entityGroups = new Dictionary<string, List<VisualEntity>>();
        /// <summary>
        /// Data maps keyed by their Id, filled by LoadDataMap and queried by GetDataMapValue.
        /// </summary>
        private Dictionary<string, IDataMap> dataMaps = new Dictionary<string, IDataMap>();

        /// <summary>
        /// Exposes the live table, so callers see trigger ports added by later loads.
        /// </summary>
        public Hashtable TriggerPorts
        {
          get { return this.triggerPorts; }
        }

        public Dictionary<string, List<VisualEntity>> EntityGroups
        {
          get { return this.entityGroups; }
        }

        /// <summary>
        /// Private CCR dispatcher and queue that run only the progress-reporting handlers activated
        /// in Parse.
        /// </summary>
        Dispatcher dispatcher;
        DispatcherQueue dispatcherQueue;

        /// <summary>
        /// Singleton parser
        /// </summary>
        public static SimplyReconstruction Instance
        {
            // The first access constructs the instance. Every later access returns the same one,
            // so all scenes loaded in the process share its registries.
            get
            {
                if (instance == null)
                {
                   instance = new SimplyReconstruction();
                }

                return instance;
            }
        }

        /// <summary>
        /// Private so that Instance is the only way to get an object. Building the dispatcher here
        /// makes the queue ready before any Parse call needs it.
        /// </summary>
        private SimplyReconstruction()
        {
            // create CCR dispatcher and queues
            this.dispatcher = new Dispatcher();
            this.dispatcherQueue = new DispatcherQueue(
                            "SimplyReconstructionQueue",
                            dispatcher);

            this.numberFormatInfo = new System.Globalization.NumberFormatInfo();
            this.numberFormatInfo.NumberDecimalSeparator = ".";
        }

        /// <summary>
        /// Copies X, Y and Z straight across, with no scaling or axis change.
        /// </summary>
        private Microsoft.Robotics.PhysicalModel.Vector3 SimplyVectorToVector3(EvdeMex.Robotics.Common.SimplyVector vector)
        {
            return new Microsoft.Robotics.PhysicalModel.Vector3(vector.X, vector.Y, vector.Z);
        }

        /// <summary>
        /// Routes every object orientation through the FixedQuaternion adjustment before it reaches
        /// an entity.
        /// </summary>
        private Microsoft.Robotics.PhysicalModel.Quaternion SimplyQuaternionToQuaternion(SimplyQuaternion q)
        {
            FixedQuaternion fixQ = new FixedQuaternion(q.X, q.Y, q.Z, q.W);
            return fixQ.Orientation;
        }

        /// <summary>
        /// Chooses the mesh type. An object that has a default texture, or whose Options contains
        /// "materializable", gets the textured mesh type. All other objects get the serializable
        /// mesh with no texture. Either way the mass is set to zero and the name and adjusted
        /// orientation are applied.
        /// </summary>
        private TriangleMeshEnvironmentEntity CreateSimpleEntity(string entityName, SimplyObject sObject)
        {

            TriangleMeshEnvironmentEntity e = null;

            if (sObject.DefaultTexture != null || (sObject.Options != null && sObject.Options.Contains("materializable")))
            {
                e = new SimplyTriangleMeshEnvironmentEntity(SimplyVectorToVector3(sObject.Position),
                    sObject.Name, sObject.DefaultTexture);
            }
            else
            {
                e = new SerializableTriangleMeshEnvironmentEntity(
                    SimplyVectorToVector3(sObject.Position), sObject.Name, null);
            }

            e.State.MassDensity.Mass = 0.0f;
            e.State.Name = entityName;
            e.State.Pose.Orientation = SimplyQuaternionToQuaternion(sObject.Orientation);

            return e;
        }

        /// <summary>
        /// Builds the translucent mesh. It sets the flags to exactly backface culling off plus
        /// alpha blending, which discards any flags the constructor may have set. The name is
        /// passed to the constructor instead of being written to State.Name.
        /// </summary>
        private VisualEntity CreateTranslucentEntity(string entityName, SimplyObject sObject)
        {

            TriangleMeshEnvironmentEntity e = new SimplyTranslucentEntity(entityName, sObject.Name, SimplyVectorToVector3(sObject.Position));
            e.State.MassDensity.Mass = 0.0f;
            e.State.Pose.Orientation = SimplyQuaternionToQuaternion(sObject.Orientation);

            e.Flags = VisualEntityProperties.DisableBackfaceCulling | VisualEntityProperties.UsesAlphaBlending;

            return (VisualEntity)e;
        }

        /// <summary>
        /// Normal-mapped mesh with zero mass. Its shader comes from the default set in
        /// LoadEnvironment when the scene gives a DefaultBumpShader.
        /// </summary>
        private VisualEntity CreateBumpedEntity(string entityName, SimplyObject sObject)
        {
            TriangleMeshEnvironmentEntity e = new SimplyNormalMappedTriangleMesh(
                SimplyVectorToVector3(sObject.Position),
                sObject.Name, sObject.NormalMap);

            e.State.MassDensity.Mass = 0.0f;
            e.State.Name = entityName;
            e.State.Pose.Orientation = SimplyQuaternionToQuaternion(sObject.Orientation);
            return e;
        }

        /// <summary>
        /// Convex mesh whose mass comes from the caller; LoadObject passes 200 for physics objects
        /// that declare no shapes.
        /// </summary>
        private VisualEntity CreateSimplePhysicsEntity(string entityName, SimplyObject sEntity, float mass)
        {
            SimplyConvexMeshEntity e = new SimplyConvexMeshEntity(SimplyVectorToVector3(sEntity.Position),
                sEntity.Name, null);

            e.State.MassDensity.Mass = mass;
            e.State.Pose.Orientation = SimplyQuaternionToQuaternion(sEntity.Orientation);
            e.State.Name = e.State.Name = entityName;

            return e;
        }

        /// <summary>
        /// Builds the compound physics entity. Its orientation goes through FixedQuaternion, but
        /// each box shape's orientation is passed raw. The entity becomes kinematic only when
        /// Kinematic is both specified and true. Box shapes are added first, then sphere shapes,
        /// each in array order.
        /// </summary>
        private VisualEntity CreatePhysicsEntity(string entityName, SimplyObject sObject)
        {

            SimplyPhysicEntity entity = new SimplyPhysicEntity(
               sObject.Name,
               new Vector3(sObject.Position.X,
                   sObject.Position.Y,
                   sObject.Position.Z),
               new FixedQuaternion(sObject.Orientation.X,
                   sObject.Orientation.Y,
                   sObject.Orientation.Z,
                   sObject.Orientation.W).Orientation,
                sObject.DefaultTexture);

            entity.State.Name = entityName;

            if (sObject.KinematicSpecified && sObject.Kinematic)
            {
                entity.IsKinematic = true;
            }

            if (sObject.Physics != null)
            {
                if (sObject.Physics.BoxShapes != null)
                {
                    for (int i = 0; i < sObject.Physics.BoxShapes.Length; i++)
                    {
                        entity.AddBoxShapeToEntity(
                            sObject.Physics.BoxShapes[i].Mass,
                            new Microsoft.Robotics.PhysicalModel.Vector3(
                                sObject.Physics.BoxShapes[i].Position.X,
                                sObject.Physics.BoxShapes[i].Position.Y,
                                sObject.Physics.BoxShapes[i].Position.Z),
                            new Microsoft.Robotics.PhysicalModel.Vector3(
                                sObject.Physics.BoxShapes[i].Size.X,
                                sObject.Physics.BoxShapes[i].Size.Y,
                                sObject.Physics.BoxShapes[i].Size.Z),
                            new Microsoft.Robotics.PhysicalModel.Quaternion(
                                sObject.Physics.BoxShapes[i].Orientation.X,
                                sObject.Physics.BoxShapes[i].Orientation.Y,
                                sObject.Physics.BoxShapes[i].Orientation.Z,
                                sObject.Physics.BoxShapes[i].Orientation.W));
                    }
                }

                if (sObject.Physics.SphereShapes != null)
                {
                    for (int i = 0; i < sObject.Physics.SphereShapes.Length; i++)
                    {
                        // Only Size.X of a sphere shape is passed; its Y and Z are ignored.
                        entity.AddSphereShapeToEntity(
                            sObject.Physics.SphereShapes[i].Mass,
                            new Microsoft.Robotics.PhysicalModel.Vector3(
                                sObject.Physics.SphereShapes[i].Position.X,
                                sObject.Physics.SphereShapes[i].Position.Y,
                                sObject.Physics.SphereShapes[i].Position.Z),
                            sObject.Physics.SphereShapes[i].Size.X);
                    }
                }
            }

            return entity;
        }

        /// <summary>
        /// A point light uses a position only, and its Direction is left at the entity default.
        /// </summary>
        private SimplyLightSourceEntity CreatePointLight(string entityName, Vector4 color,
            Vector3 position)
        {
            SimplyLightSourceEntity lightSource = new SimplyLightSourceEntity();
            lightSource.State.Name = entityName;
            lightSource.Color = color;
            lightSource.State.Pose.Position = position;
            lightSource.Type = LightSourceEntityType.Point;
            return lightSource;
        }

        // Create a directional light source.
        private SimplyLightSourceEntity CreateDirectionalLight(string entityName, Vector4 color,
            Vector3 direction)
        {
            SimplyLightSourceEntity lightSource = new SimplyLightSourceEntity();
            lightSource.State.Name = entityName;
            lightSource.Color = color;
            lightSource.Direction = direction;
            lightSource.Type = LightSourceEntityType.Directional;
            return lightSource;
        }

        // Create a spot light source at a position
        private SimplyLightSourceEntity CreateSpotLight(string entityName, Vector4 color,
            Vector3 position, Vector3 direction)
        {
            SimplyLightSourceEntity lightSource = new SimplyLightSourceEntity();
            lightSource.State.Name = entityName;
            lightSource.Color = color;
            lightSource.State.Pose.Position = position;
            lightSource.Direction = direction;
            lightSource.Type = LightSourceEntityType.Spot;
            return lightSource;
        }


        /// <summary>
        /// The entityName argument is not applied to the terrain. Placement comes from the static
        /// _offset and _sampleDist that LoadTerrain and GenerateTerrain set just before calling
        /// here.
        /// </summary>
        private SimplyTerrainEntity CreateTerrain(
            string entityName, string material, string heightmap, float heightmapMaxHeight)
        {
            // MaterialProperties takes a name, restitution, dynamic friction and static friction,
            // so the terrain bounces with 0.2 and has 0.5 friction of each kind.
            SimplyTerrainEntity e= new SimplyTerrainEntity(heightmap, material, heightmapMaxHeight,
                new MaterialProperties("ground", 0.2f, 0.5f, 0.5f));
            return e;
        }

        /// <summary>
        /// Ground plane that uses the same material values as the terrain. Whatever texture scale
        /// the height field starts with is divided by 4 on each axis, and the mesh is shifted
        /// vertically by offset.
        /// </summary>
        private SimplyHeightFieldEntity CreateGround(string entityName, string texture, float offset)
        {
            SimplyHeightFieldEntity ground = new SimplyHeightFieldEntity(entityName, texture,
                new MaterialProperties("ground", 0.2f, 0.5f, 0.5f));
            ground.HeightFieldShape.HeightFieldState.TextureUScale /= 4;
            ground.HeightFieldShape.HeightFieldState.TextureVScale /= 4;

            ground.MeshTranslation = new Vector3(0, offset, 0);

            return ground;
        }

        /// <summary>
        /// Same as CreateGround except the texture scale is divided by 32. LoadWater and
        /// GenerateWater use it for water that has no custom entity.
        /// </summary>
        private SimplyHeightFieldEntity CreateTiledGround(string entityName, string texture, float offset)
        {
            SimplyHeightFieldEntity ground = new SimplyHeightFieldEntity(entityName, texture,
                new MaterialProperties("ground", 0.2f, 0.5f, 0.5f));
            ground.HeightFieldShape.HeightFieldState.TextureUScale /= 32;
            ground.HeightFieldShape.HeightFieldState.TextureVScale /= 32;

            ground.MeshTranslation = new Vector3(0, offset, 0);

            return ground;
        }

        /// <summary>
        /// Normal-mapped plane that applies the same division by 32 as the tiled ground.
        /// Translation and scaling are independent, so their order here does not matter.
        /// </summary>
        private SimplyHeightFieldEntity CreateNormalMappedGround(string entityName, string texture, string normalMap, float offset)
        {
            SimplyHeightFieldEntity ground = new SimplyNormalMappedPlane(entityName, texture, normalMap,
                new MaterialProperties("ground", 0.2f, 0.5f, 0.5f));
            ground.MeshTranslation = new Vector3(0, offset, 0);

            ground.HeightFieldShape.HeightFieldState.TextureUScale /= 32;
            ground.HeightFieldShape.HeightFieldState.TextureVScale /= 32;

            return ground;
        }

        private SkyEntity CreateSky(string textureName)
        {
            // Derives the diffuse texture name by removing every ".dds" and appending "_diff.dds".
            // For example, "clouds.dds" gives "clouds_diff.dds", and a name without ".dds" such as
            // "clouds.png" gives "clouds.png_diff.dds".
            SimplySkyEntity skyBox = new SimplySkyEntity(textureName, textureName.Replace(".dds", "") + "_diff.dds");
            return skyBox;
        }

        private SkyEntity CreateDomeSky(string textureName)
        {
            // Uses the same diffuse-name rule as CreateSky, but builds a dome instead of a box.
            SimplySkyDomeEntity skyDome = new SimplySkyDomeEntity(textureName, textureName.Replace(".dds", "") + "_diff.dds");
            return skyDome;
        }

        /// <summary>
        /// Returns null for an unknown map Id; otherwise the map decides how to answer for the
        /// given position.
        /// </summary>
        public object GetDataMapValue(string dataMapName, EvdeMex.Robotics.Common.SimplyVector position)
        {
            if (!dataMaps.ContainsKey(dataMapName))
            {
                return null;
            }

            return dataMaps[dataMapName].GetValue(position);
        }

        /// <summary>
        /// Only the first call creates a listener, so repeated calls keep the existing one.
        /// </summary>
        public void EnableNetwork()
        {
            if (networkLayer == null)
            {
                networkLayer = new ConnectionListener(instance);
            }
        }

        /// <summary>
        /// Can be called repeatedly; after the first call the field is null and Shutdown is
        /// skipped.
        /// </summary>
        public void DisableNetwork()
        {
            if (networkLayer != null)
            {
                networkLayer.Shutdown();
            }

            networkLayer = null;
        }

        /// <summary>
        /// Acts only when the name is a loaded object, that entity is registered with the video
        /// manager, and its player exists. It then starts playback and records the Play status. Any
        /// other case writes a console message and changes nothing.
        /// </summary>
        public void PlayVideo(string entityname)
        {
            if (Entities.ContainsKey(entityname) &&
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities.ContainsKey(Entities[entityname]) &&
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities[Entities[entityname]].player != null)
            {
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities[Entities[entityname]].player.Play();
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities[Entities[entityname]].playing =
                    EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager.VideoEntityStatus.Play;
            }
            else
            {
                Console.WriteLine("Can't find video entity " + entityname);
            }
        }

        /// <summary>
        /// Uses the same three lookups as PlayVideo, then stops the player and records the Stop
        /// status.
        /// </summary>
        public void StopVideo(string entityname)
        {
            if (Entities.ContainsKey(entityname) &&
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities.ContainsKey(Entities[entityname]) &&
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities[Entities[entityname]].player != null)
            {
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities[Entities[entityname]].player.Stop();
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities[Entities[entityname]].playing =
                    EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager.VideoEntityStatus.Stop;
            }
            else
            {
                Console.WriteLine("Can't find video entity " + entityname);

            }
        }

        /// <summary>
        /// Uses the same lookups again, then pauses the player and records the Pause status.
        /// </summary>
        public void PauseVideo(string entityname)
        {
            if (Entities.ContainsKey(entityname) &&
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities.ContainsKey(Entities[entityname]) &&
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities[Entities[entityname]].player != null)
            {
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities[Entities[entityname]].player.Pause();
                EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager._videoEntities[Entities[entityname]].playing =
                    EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager.VideoEntityStatus.Pause;
            }
            else
            {
                Console.WriteLine("Can't find video entity " + entityname);

            }
        }

        /// <summary>
        /// An unknown group name is ignored. Only the DisableRendering bit changes on each member,
        /// so alpha and culling flags set at load time stay as they were.
        /// </summary>
        public void SetGroupVisible(string groupname, bool visible)
        {
          if (!this.EntityGroups.ContainsKey(groupname))
          {
            return;
          }

          List<VisualEntity> entities = this.EntityGroups[groupname];

          for (int i = 0; i < entities.Count; i++)
          {
            if (visible)
            {
              entities[i].Flags &= ~VisualEntityProperties.DisableRendering;
            }
            else
            {
              entities[i].Flags |= VisualEntityProperties.DisableRendering;
            }
          }
        }

        /// <summary>
        /// Returns null when no object with that name was loaded.
        /// </summary>
        public VisualEntity GetEntity(string name)
        {
            if (this.Entities.ContainsKey(name))
            {
                return this.Entities[name];
            }

            return null;
        }

        /// <summary>
        /// The rotation is the axis scaled by degree, so axis (0,1,0) with degree 90 gives
        /// (0,90,0). That amount is added to the current rotation. The change is posted to the
        /// entity's deferred task queue instead of being applied on the caller's thread. An unknown
        /// name is ignored.
        /// </summary>
        public void RotateEntity(string name, float degree, SimplyVector axis)
        {
            VisualEntity entity = null;
            if (!this.Entities.TryGetValue(name, out entity))
            {
                return;
            }
            Microsoft.Xna.Framework.Vector3 rotate = Microsoft.Robotics.Simulation.Engine.TypeConversion.ToXNA(
                            Microsoft.Robotics.PhysicalModel.Vector3.Scale(
                            new Microsoft.Robotics.PhysicalModel.Vector3(axis.X, axis.Y, axis.Z), degree));
            entity.DeferredTaskQueue.Post(new Task<VisualEntity, Microsoft.Xna.Framework.Vector3>(
                entity, rotate, RotateEntity));
        }

        /// <summary>
        /// Runs from the entity's deferred queue. It is cumulative, so two calls of 90 leave 180
        /// added.
        /// </summary>
        private void RotateEntity(VisualEntity entity, Microsoft.Xna.Framework.Vector3 rotate)
        {
            entity.Rotation += rotate;
        }

        /// <summary>
        /// Posts a relative move through the entity's deferred queue, the same way RotateEntity
        /// does. An unknown name does nothing.
        /// </summary>
        public void TranslateEntity(string name, SimplyVector translation)
        {
            VisualEntity entity = null;
            if (!this.Entities.TryGetValue(name, out entity))
            {
                return;
            }

            Microsoft.Xna.Framework.Vector3 translate = new Microsoft.Xna.Framework.Vector3(translation.X,
                translation.Y,translation.Z);
            entity.DeferredTaskQueue.Post(new Task<VisualEntity, Microsoft.Xna.Framework.Vector3>(
                entity, translate, TranslateEntity));
        }

        /// <summary>
        /// Adds to the current position, so repeated calls accumulate.
        /// </summary>
        private void TranslateEntity(VisualEntity entity, Microsoft.Xna.Framework.Vector3 translate)
        {
            entity.Position += translate;
        }

        /// <summary>
        /// An unknown name gives the zero vector, which looks the same as a flag placed at the
        /// origin.
        /// </summary>
        public Vector3 GetFlagPosition(string name)
        {
            if (this.Flags.ContainsKey(name))
            {
                return this.Flags[name];
            }

            return new Vector3();
        }

        public void Parse()
        {
            // Interactive entry point. The file the user picks is parsed with camera setup and
            // without an assembly or progress reporting. Cancelling the dialog loads nothing.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Reset();
            dialog.InitialDirectory = ".";
            dialog.Filter = "Simply scene files (*.simply)|*.simply";
            dialog.Multiselect = false;
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Parse(new XmlTextReader(dialog.FileName));
            }
        }

        /// <summary>
        /// Parses a scene file
        /// </summary>
        /// <param name="xmlFile">The scene file to be parsed</param>
        /// <param name="assembly">The assembly that contains the file</param>
        public void Parse(string xmlFile, System.Reflection.Assembly assembly)
        {
            // Loads the embedded resource named xmlFile plus ".simply" and sets up the camera.
            Parse(xmlFile, assembly, true);
        }

        public void Parse(string xmlFile, System.Reflection.Assembly assembly, ParseProgressPort progressPort)
        {
            Parse(xmlFile, assembly, true, progressPort);
        }

        public void Parse(string xmlFile, System.Reflection.Assembly assembly, bool setupcamera)
        {
            Parse(xmlFile, assembly, setupcamera, null);
        }

        public void Parse(string xmlFile, System.Reflection.Assembly assembly, bool setupcamera, ParseProgressPort progressPort)
        {
            // Reads the scene from the assembly's manifest resources. The assembly is passed on so
            // video files and scripts can also be taken from its resources.
            Parse(new XmlTextReader(assembly.GetManifestResourceStream(xmlFile + ".simply")), setupcamera, assembly, progressPort);
        }

        public void Parse(string xmlFile)
        {
            // The cast picks the overload taking a progress port instead of the one taking a bool.
            Parse(xmlFile, (ParseProgressPort)null);
        }

        public void Parse(string xmlFile, ParseProgressPort progressPort)
        {
            Parse(xmlFile, true, progressPort);
        }

        public void Parse(string xmlFile, bool setupcamera)
        {
            Parse(xmlFile, setupcamera, null);
        }

        public void Parse(string xmlFile, bool setupcamera, ParseProgressPort progressPort)
        {
            // The path is relative to the process working directory, for example "forest" resolves
            // to samples/Platforms/EvdeMex/Scenes/forest.simply. No assembly is passed, so video
            // files must exist on disk.
            Parse(new XmlTextReader("samples/Platforms/EvdeMex/Scenes/" +
                    xmlFile + ".simply"), setupcamera, null, progressPort);
        }

        private void Parse(XmlTextReader xtr)
        {
            Parse(xtr, true, null);
        }

        private void Parse(XmlTextReader xtr, ParseProgressPort progressPort)
        {
            Parse(xtr, true, null, progressPort);
        }

        private void Parse(XmlTextReader xtr, bool setupCamera, Assembly assembly)
        {
            Parse(xtr, setupCamera, assembly, null);
        }

        /// <summary>
        /// All Parse overloads end here. The camera is set up first, then the document is loaded,
        /// checked, deserialized and loaded into the scene. Progress reporting is hooked up last,
        /// after every insertion has been posted.
        /// </summary>
        private void Parse(XmlTextReader xtr, bool setupCamera, Assembly assembly,
            ParseProgressPort progressPort)
        {
            if (setupCamera)
            {
                setupCameraView();
            }

            // Setting the resolver to null on both the reader and the document stops external DTDs
            // and entities from being fetched while loading.
            xtr.XmlResolver = null;
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            // Whitespace is kept because the signature check runs on this same document, and
            // dropping whitespace would change the signed content.
            xdoc.PreserveWhitespace = true;
            xdoc.Load(xtr);

            // A document whose signature does not check out is rejected before any entity is
            // created or any registry changes.
            if (!XmlSignChecker.CheckSignature(xdoc))
            {
                throw new ArgumentException("Invalid signature");
            }

            // Deserializes from the already verified in-memory document, so the content that is
            // checked is the content that is used.
            SimplyEnvironment sEnvironment = SimplySerializer.Instance.Deserialize<SimplyEnvironment>(
                new XmlNodeReader(xdoc));

            // Collects one response port for each entity posted to the engine during the load.
            List<PortSet<DefaultInsertResponseType, Fault>> insertions =
                new List<PortSet<DefaultInsertResponseType, Fault>>();
            // The entities are being inserted asynchronously by the engine while the progress
            // handlers below are attached.
            LoadEnvironment(sEnvironment, assembly, insertions);

            if (progressPort != null)
            {
                // The count covers only inserted entities, including the invisible entity. Flags,
                // scripts, data maps and sounds do not add to it.
                progressPort.Post(new InsertionStart(insertions.Count));

                foreach (PortSet<DefaultInsertResponseType, Fault> insertion in insertions)
                {
                    // Each Choice fires once per port, posting either ObjectInserted or
                    // InsertionError. CCR ports buffer their messages, so responses that arrived
                    // before activation are still handled. Parse returns without waiting for any
                    // of these.
                    Arbiter.Activate(dispatcherQueue,
                        Arbiter.Choice<DefaultInsertResponseType, Fault>(
                           insertion,
                           delegate(DefaultInsertResponseType response)
                           {
                               progressPort.Post(new ObjectInserted());
                           },
                           delegate(Fault fault)
                           {
                               progressPort.Post(new InsertionError());
                           })
                    );
                }
            }
        }

        /// <summary>
        /// Expects "x;y" using a "." decimal separator. A string with fewer than two parts throws
        /// IndexOutOfRangeException, and extra parts are ignored.
        /// </summary>
        private Microsoft.Robotics.PhysicalModel.Vector2 ConvertVector2(string vector)
        {
            string[] s = vector.Split(';');

            return new Microsoft.Robotics.PhysicalModel.Vector2(System.Convert.ToSingle(s[0], numberFormatInfo),
                    System.Convert.ToSingle(s[1], numberFormatInfo));
        }

        /// <summary>
        /// Expects "x;y;z", for example "1.5;0;-2" gives (1.5, 0, -2). A string with fewer than
        /// three parts throws.
        /// </summary>
        private Microsoft.Robotics.PhysicalModel.Vector3 ConvertVector3(string vector)
        {
            string[] s = vector.Split(';');

            return new Microsoft.Robotics.PhysicalModel.Vector3(System.Convert.ToSingle(s[0], numberFormatInfo),
                                                System.Convert.ToSingle(s[1], numberFormatInfo),
                                                System.Convert.ToSingle(s[2], numberFormatInfo));
        }

        /// <summary>
        /// Needs at least three parts. W defaults to 0 and is read only from a fourth part, so
        /// "1;0.5;0.25" gives W 0 and "1;0.5;0.25;0.8" gives W 0.8.
        /// </summary>
        private Microsoft.Robotics.PhysicalModel.Vector4 ConvertVector4(string vector)
        {
            string[] s = vector.Split(';');
            Microsoft.Robotics.PhysicalModel.Vector4 v = new Microsoft.Robotics.PhysicalModel.Vector4(
                    System.Convert.ToSingle(s[0], numberFormatInfo), System.Convert.ToSingle(s[1], numberFormatInfo),
                    System.Convert.ToSingle(s[2], numberFormatInfo), 0);
            if (s.Length > 3)
            {
                v.W = System.Convert.ToSingle(s[3], numberFormatInfo); // preserve alpha if exists
            }

            return v;
        }

        /// <summary>
        /// Loads without collecting insertion responses.
        /// </summary>
        public void LoadEnvironment(SimplyEnvironment sEnvironment, Assembly assembly)
        {
            LoadEnvironment(sEnvironment, assembly, null);
        }

        /// <summary>
        /// Loads each section in a fixed order: invisible entity, shader default, objects, flags,
        /// scripts, lights, triggers, data maps, sounds, sky, ground, terrain, water, HUD and
        /// effects. Every missing section is skipped. Only sections that create entities add ports
        /// to insertions, which may be null.
        /// </summary>
        public void LoadEnvironment(SimplyEnvironment sEnvironment, Assembly assembly, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {

            // add an invisible entity
            SimplyInvisibleEntity invisibleEntity = new SimplyInvisibleEntity();
            invisibleEntity.State.Name = "InvisibleEntity";
            InsertEntity(invisibleEntity, insertions);

            // The default shader is set before any object is created, so normal-mapped objects
            // built below use it.
            if (sEnvironment.DefaultBumpShader != null)
            {
                SimplyNormalMappedEntity.SetDefaultShader(sEnvironment.DefaultBumpShader);
                SimplyNormalMappedTriangleMesh.SetDefaultShader(sEnvironment.DefaultBumpShader);
            }

            if (sEnvironment.Objects != null)
            {
                for (int i = 0; i < sEnvironment.Objects.Length; ++i)
                {
                    LoadObject(sEnvironment.Objects[i], assembly, insertions);
                }
            }

            if (sEnvironment.Flags != null)
            {
                for (int i = 0; i < sEnvironment.Flags.Length; ++i)
                {
                    LoadFlag(sEnvironment.Flags[i]);
                }
            }

            if (sEnvironment.ScriptDeclarations != null)
            {
                for (int i = 0; i < sEnvironment.ScriptDeclarations.Length; ++i)
                {
                    LoadScript(sEnvironment.ScriptDeclarations[i], assembly);
                }
            }

            if (sEnvironment.Lights != null)
            {
                for (int i = 0; i < sEnvironment.Lights.Length; ++i)
                {
                    LoadLight(sEnvironment.Lights[i], insertions);
                }
            }

            if (sEnvironment.Triggers != null)
            {
                for (int i = 0; i < sEnvironment.Triggers.Length; ++i)
                {
                    LoadTrigger(sEnvironment.Triggers[i], insertions);
                }
            }

            if (sEnvironment.DataMaps != null)
            {
                for (int i = 0; i < sEnvironment.DataMaps.Length; ++i)
                {
                    LoadDataMap(sEnvironment.DataMaps[i]);
                }
            }

            if (sEnvironment.Sounds != null)
            {
                if (sEnvironment.Sounds.Sounds != null)
                {
                    for (int i = 0; i < sEnvironment.Sounds.Sounds.Length; ++i)
                    {
                        Load2DSound(sEnvironment.Sounds.Sounds[i]);
                    }
                }

                if (sEnvironment.Sounds.Sounds3D != null)
                {
                    for (int i = 0; i < sEnvironment.Sounds.Sounds3D.Length; ++i)
                    {
                        Load3DSound(sEnvironment.Sounds.Sounds3D[i]);
                    }
                }
            }

            if (sEnvironment.Sky != null)
            {
                LoadSky(sEnvironment.Sky, insertions);
            }

            if (sEnvironment.Ground != null)
            {
                LoadGround(sEnvironment.Ground, insertions);
            }

            if (sEnvironment.Terrain != null)
            {
                LoadTerrain(sEnvironment.Terrain, insertions);
            }

            if (sEnvironment.Water != null)
            {
                LoadWater(sEnvironment.Water, insertions);
            }

            if (sEnvironment.HUD != null && sEnvironment.HUD.HudElements != null)
            {
                for (int i = 0; i < sEnvironment.HUD.HudElements.Length; ++i)
                {
                    this.LoadHud(sEnvironment.HUD.HudElements[i], insertions);
                }
            }

            if(sEnvironment.Fx != null)
            {
                this.LoadFx(sEnvironment.Fx, insertions);
            }
        }

        /// <summary>
        /// Loads a single object without collecting its insertion response.
        /// </summary>
        public void LoadObject(SimplyObject eObject, Assembly assembly)
        {
            LoadObject(eObject, assembly, null);
        }

        /// <summary>
        /// Builds one object, inserts it, registers it under its Id, and then applies flags, sound,
        /// script, group and video settings. When Id is null a new GUID is used, so such an object
        /// can only be found through its group.
        /// </summary>
        public void LoadObject(SimplyObject eObject, Assembly assembly, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            string objectId = eObject.Id;

            if (objectId == null)
            {
                objectId = Guid.NewGuid().ToString();
            }

            VisualEntity entity = null;

            if (eObject.Physics != null)
            {
                // A physics block with neither box nor sphere shapes becomes a convex mesh of mass
                // 200. Otherwise it becomes the compound physics entity built from the listed
                // shapes.
                if (eObject.Physics.BoxShapes == null && eObject.Physics.SphereShapes == null)
                {
                    entity = (VisualEntity)CreateSimplePhysicsEntity(objectId, eObject, 200.0f);
                    // The cast requires the convex mesh entity to be a
                    // SimplifiedConvexMeshEnvironmentEntity. The restitution is fixed at 0, and
                    // the friction values come from the scene.
                    if (eObject.Material != null)
                    {
                        ((SimplifiedConvexMeshEnvironmentEntity)entity).Material =
                            new MaterialProperties(eObject.Material.Name, 0.0f, eObject.Material.Dynamic,
                                eObject.Material.Static);
                    }
                }
                else
                {
                    entity = (VisualEntity)CreatePhysicsEntity(objectId, eObject);
                }
            }
            else if (eObject.Translucent)
            {
                entity = (VisualEntity)CreateTranslucentEntity(objectId, eObject);
            }
            else if (eObject.NormalMap != null)
            {
                entity = (VisualEntity)CreateBumpedEntity(objectId, eObject);
            }
            else
            {
                entity = CreateSimpleEntity(objectId, eObject);
                // A material is applied only to plain meshes and shapeless physics objects;
                // translucent and normal-mapped objects ignore it.
                if (eObject.Material != null)
                {
                    ((TriangleMeshEnvironmentEntity)entity).Material =
                       new MaterialProperties(eObject.Material.Name, 0.0f, eObject.Material.Dynamic,
                       eObject.Material.Static);
                }
            }

            // The entity is posted for insertion before it is registered. Dictionary.Add then
            // throws on a repeated Id, so Ids must be unique across all objects.
            InsertEntity(entity, insertions);

            Entities.Add(objectId, entity);

            // This assignment replaces every flag on the entity with backface culling off plus
            // alpha blending.
            if (eObject.AlphaSpecified && eObject.Alpha)
            {
                entity.Flags = VisualEntityProperties.DisableBackfaceCulling | VisualEntityProperties.UsesAlphaBlending;
            }

            // Runs after the alpha step, so BackfaceCulling true clears the culling-off bit that
            // alpha just set, while alpha blending stays on.
            if (eObject.BackfaceCullingSpecified)
            {
                if (!eObject.BackfaceCulling)
                {
                    entity.Flags |= VisualEntityProperties.DisableBackfaceCulling;
                }
                else
                {
                    entity.Flags &= ~VisualEntityProperties.DisableBackfaceCulling;
                }
            }



            if (eObject.Sound != null)
            {
                // The Sound value must have exactly two colon-separated parts, which go to Play3D
                // together with the entity. Any other form is skipped without error.
                string[] split = eObject.Sound.Split(':');
                if (split.Length == 2)
                {
                    SoundManager.Play3D(split[0], split[1], entity);
                }
            }

            if (eObject.Script != null)
            {
                SimplyMovableElement.AddMovableElement(eObject.Script, entity, assembly);
            }
            if (eObject.Group != null)
            {
                if (!this.entityGroups.ContainsKey(eObject.Group))
                {
                    this.entityGroups.Add(eObject.Group, new List<VisualEntity>());
                }
                this.entityGroups[eObject.Group].Add(entity);
            }
            if (eObject.Video != null)
            {
                // With two parts, the first is parsed as an integer and the second is resolved to
                // a file path. A third part only chooses the branch that also starts playback.
                // Convert.ToInt32 throws if the first part is not a number.
                string[] split = eObject.Video.Split(':');
                if (split.Length == 2)
                {
                    SimplyVideoManager.AddVideoEntity(Convert.ToInt32(split[0]), entity,GetPathToFile(split[1],assembly));
                }
                else if (split.Length == 3)
                {
                    SimplyVideoManager.AddAndPlayVideoEntity(Convert.ToInt32(split[0]), Entities[objectId], GetPathToFile(split[1],assembly));
                }
            }
        }

        /// <summary>
        /// Hands the script's name and content to the Lua host singleton, passing the assembly
        /// along.
        /// </summary>
        public void LoadScript(SimplyScriptDeclaration environmentScript_declaration, Assembly assembly)
        {
            LuaScriptHost.GetSingleton().Load(environmentScript_declaration.Name, environmentScript_declaration.Content,
                    assembly);
        }

        /// <summary>
        /// Loads effects without collecting insertion responses.
        /// </summary>
        public void LoadFx(SimplyFx environmentFx)
        {
            LoadFx(environmentFx, null);
        }

        /// <summary>
        /// Lens flare is the only effect handled; without one nothing is inserted.
        /// </summary>
        public void LoadFx(SimplyFx environmentFx, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            if(environmentFx.LensFlare != null)
                InsertEntity(new SimplyLensFlareEntity(environmentFx.LensFlare.Name), insertions);
        }

        /// <summary>
        /// Loads water without collecting insertion responses.
        /// </summary>
        public void LoadWater(SimplyWater environmentWater)
        {
            LoadWater(environmentWater, null);
        }

        /// <summary>
        /// A named water entity is placed at X, Y and Z. Otherwise a tiled ground plane named
        /// "water" is raised by Y, and X and Z are not used.
        /// </summary>
        public void LoadWater(SimplyWater environmentWater, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            VisualEntity water = null;

            if (environmentWater.Entity != null)
            {
                water = new SimplyWaterEntity("PoolWaterPlane", environmentWater.Entity,
                    new Vector3(environmentWater.X,environmentWater.Y,environmentWater.Z));
            }
            else
            {
                water = CreateTiledGround("water", environmentWater.Texture, environmentWater.Y);
            }

            InsertEntity(water, insertions);
        }

        /// <summary>
        /// Loads terrain without collecting insertion responses.
        /// </summary>
        public void LoadTerrain(SimplyTerrain environmentTerrain)
        {
            LoadTerrain(environmentTerrain, null);
        }

        /// <summary>
        /// The offset and sample distance are static fields on the terrain entity type, set just
        /// before the entity is built. A null Offset keeps whatever value an earlier load or
        /// GenerateTerrain left there.
        /// </summary>
        public void LoadTerrain(SimplyTerrain environmentTerrain, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            if (environmentTerrain.Offset != null)
            {
                SimplyTerrainEntity._offset = ConvertVector3(environmentTerrain.Offset);
            }

            SimplyTerrainEntity._sampleDist = environmentTerrain.Scale;

            InsertEntity(CreateTerrain("heightmap", environmentTerrain.Material, environmentTerrain.HeightMap, environmentTerrain.MaxHeight),insertions);

        }

        /// <summary>
        /// Loads the ground without collecting insertion responses.
        /// </summary>
        public void LoadGround(SimplyGround environmentGround)
        {
            LoadGround(environmentGround, null);
        }

        /// <summary>
        /// The Material value becomes the ground entity's name. A normal map selects the
        /// normal-mapped plane, which has a coarser texture scale than the plain ground.
        /// </summary>
        public void LoadGround(SimplyGround environmentGround, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            SimplyHeightFieldEntity ground = null;
            if (environmentGround.NormalMap != null)
            {
                ground = CreateNormalMappedGround(environmentGround.Material, environmentGround.Texture,
                        environmentGround.NormalMap, environmentGround.Offset);
            }
            else
            {
                ground = CreateGround(environmentGround.Material, environmentGround.Texture, environmentGround.Offset);
            }

            InsertEntity(ground, insertions);
        }

        /// <summary>
        /// Loads the sky without collecting insertion responses.
        /// </summary>
        public void LoadSky(SimplySky environmentSky)
        {
            LoadSky(environmentSky, null);
        }

        public void LoadSky(SimplySky environmentSky, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            SkyEntity sky = null;

            // Only the exact, case-sensitive value "dome" picks the dome. Null or any other type
            // gives a sky box.
            if (environmentSky.Type != null && environmentSky.Type.Equals("dome"))
            {
                sky = CreateDomeSky(environmentSky.Texture);
            }
            else
            {
                sky = CreateSky(environmentSky.Texture);
            }

            // Fog color uses RGB only, and the start and end distances are set directly on the sky
            // entity.
            if (environmentSky.Fog != null)
            {
                sky.FogColor = new ColorValue(environmentSky.Fog.R, environmentSky.Fog.G, environmentSky.Fog.B);
                sky.FogStart = environmentSky.Fog.Start;
                sky.FogEnd = environmentSky.Fog.End;
            }

            InsertEntity(sky, insertions);
        }

        /// <summary>
        /// Loads a trigger without collecting insertion responses.
        /// </summary>
        public void LoadTrigger(SimplyTrigger environmentTrigger)
        {
            LoadTrigger(environmentTrigger, null);
        }

        /// <summary>
        /// Builds a box trigger of type bumper from the scene's position, orientation and size. The
        /// orientation gets the same ±0.707107/±0.707106 to ±0.71 adjustment as FixedQuaternion.
        /// The trigger's port is registered under its name before the entity is inserted.
        /// </summary>
        public void LoadTrigger(SimplyTrigger environmentTrigger, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            Vector3 position = new Vector3(environmentTrigger.Position.X,
                environmentTrigger.Position.Y,
                environmentTrigger.Position.Z);

            Quaternion orientation = new Quaternion(environmentTrigger.Orientation.X,
                environmentTrigger.Orientation.Y,
                environmentTrigger.Orientation.Z,
                environmentTrigger.Orientation.W);

            if (orientation.Y == 0.707107f || orientation.Y == 0.707106f)
            {
                if (orientation.W == 0.707107f || orientation.W == 0.707106f || orientation.W == -0.707107f || orientation.W == -0.707106f)
                {
                    orientation.Y = 0.71f;
                }
            }
            else if (orientation.Y == -0.707107f || orientation.Y == -0.707106f)
            {
                if (orientation.W == 0.707107f || orientation.W == 0.707106f || orientation.W == -0.707107f || orientation.W == -0.707106f)
                {
                    orientation.Y = -0.71f;
                }
            }

            Vector3 size = new Vector3(environmentTrigger.Size.X, environmentTrigger.Size.Y, environmentTrigger.Size.Z);

            // This port is shared between the trigger entity and the TriggerPorts table, so
            // callers reach the trigger's Shape messages through the table.
            Port<Shape> triggerPort = new Port<Shape>();

            SimplyTriggerEntity trigger = new SimplyTriggerEntity(
                    environmentTrigger.Name,
                    SimplyTriggerEntity.TriggerType.bumper,
                    position,
                    orientation,
                    size,
                    triggerPort);

            this.triggerPorts.Add(environmentTrigger.Name,triggerPort);

            InsertEntity(trigger, insertions);
        }

        /// <summary>
        /// The map is loaded from its file with the given position, scale and mode, then stored
        /// under its Id. Dictionary.Add throws on a repeated Id.
        /// </summary>
        public void LoadDataMap(SimplyDataMap dataMap)
        {
            IDataMap data = null;

            // SimpleBitmap is the only map type handled here.
            switch (dataMap.Type)
            {
                case SimplyDataMapType.SimpleBitmap:
                    data = new SimpleBitmapMap();
                    break;
            }

            data.Load(dataMap.Position, dataMap.Scale, dataMap.File, dataMap.Mode);
            dataMaps.Add(dataMap.Id, data);
        }

        public void LoadLight(SimplyLight environmentLight)
        {
            LoadLight(environmentLight, null);
        }

        /// <summary>
        /// The scene's alpha becomes the light color's W. The light type decides which fields are
        /// read: Directional uses Direction, Omni uses Position, and Spot uses both.
        /// </summary>
        public void LoadLight(SimplyLight environmentLight, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            Vector4 color = new Vector4(environmentLight.Color.R, environmentLight.Color.G,
                    environmentLight.Color.B, environmentLight.Color.Alpha);

            SimplyLightSourceEntity lightSource = null;

            switch (environmentLight.Type)
            {
                case SimplyLightType.Directional:
                    lightSource = CreateDirectionalLight(environmentLight.Name, color,
                            new Vector3(environmentLight.Direction.X,
                                environmentLight.Direction.Y,
                                environmentLight.Direction.Z));
                    break;
                case SimplyLightType.Omni:
                    lightSource = CreatePointLight(environmentLight.Name, color,
                            new Vector3(environmentLight.Position.X,
                                environmentLight.Position.Y,
                                environmentLight.Position.Z));
                    break;
                case SimplyLightType.Spot:
                    lightSource = CreateSpotLight(environmentLight.Name, color,
                            new Vector3(environmentLight.Position.X,
                                environmentLight.Position.Y,
                                environmentLight.Position.Z),
                            new Vector3(environmentLight.Direction.X,
                                environmentLight.Direction.Y,
                                environmentLight.Direction.Z));
                    break;
            }

            lightSource.CastsShadows = environmentLight.CastShadows;

            if (lightSource != null)
            {
                InsertEntity(lightSource, insertions);
            }
        }

        /// <summary>
        /// Uses the indexer, so a repeated flag name overwrites the earlier position instead of
        /// throwing.
        /// </summary>
        public void LoadFlag(SimplyFlag environmentFlag)
        {
            Flags[environmentFlag.Name] = new Vector3(environmentFlag.X,
                    environmentFlag.Y, environmentFlag.Z);
        }

        /// <summary>
        /// Name must be exactly two colon-separated parts. Those go to Play3D with a fixed world
        /// position rather than an entity, and any other form is skipped.
        /// </summary>
        public void Load3DSound(SimplySound3D environmentSoundsSound3D)
        {
            string[] s = environmentSoundsSound3D.Name.Split(':');
            if (s.Length == 2)
            {
                Microsoft.Xna.Framework.Vector3 pos = new Microsoft.Xna.Framework.Vector3(
                    environmentSoundsSound3D.X, environmentSoundsSound3D.Y, environmentSoundsSound3D.Z);
                SoundManager.Play3D(s[0], s[1], pos);
            }
        }

        /// <summary>
        /// Follows the same two-part rule as the 3D case, but with no position.
        /// </summary>
        public void Load2DSound(SimplySound environmentSoundsSound)
        {
            string[] s = environmentSoundsSound.Name.Split(':');
            if (s.Length == 2)
            {
                SoundManager.Play(s[0], s[1]);
            }
        }

        /// <summary>
        /// Adds a HUD element without collecting its insertion response.
        /// </summary>
        public void LoadHud(SimplyHudElement environmentHudElement)
        {
            LoadHud(environmentHudElement, null);
        }

        /// <summary>
        /// Location strings are matched exactly and case-sensitively. Any value other than the four
        /// corner names, for example "bottomleft", falls back to Center. Animation is parsed as an
        /// "x;y" pair.
        /// </summary>
        public void LoadHud(SimplyHudElement environmentHudElement, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            SimplyHUDEntity.SimplyHUDLocation location = SimplyHUDEntity.SimplyHUDLocation.Center;

            if (environmentHudElement.Location.Equals("BottomLeft"))
            {
                location = SimplyHUDEntity.SimplyHUDLocation.BottomLeft;
            }
            else if (environmentHudElement.Location.Equals("BottomRight"))
            {
                location = SimplyHUDEntity.SimplyHUDLocation.BottomRight;
            }
            else if (environmentHudElement.Location.Equals("TopLeft"))
            {
                location = SimplyHUDEntity.SimplyHUDLocation.TopLeft;
            }
            else if (environmentHudElement.Location.Equals("TopRight"))
            {
                location = SimplyHUDEntity.SimplyHUDLocation.TopRight;
            }

            SimplyHUDEntity hud = new SimplyHUDEntity(
                    environmentHudElement.Name,
                    environmentHudElement.File, ConvertVector2(environmentHudElement.Animation),
                    location);

            InsertEntity(hud, insertions);
        }

        /// <summary>
        /// Writes a complete SimulationState element instead of inserting entities. Gravity and
        /// camera are fixed, and only objects, lights, sky, ground, terrain and water are written.
        /// Flags, triggers, sounds, HUD, effects, scripts and the invisible entity do not appear in
        /// the output.
        /// </summary>
        public void GenerateEnvironmentState(XmlWriter xw, SimplyEnvironment sEnvironment, Assembly assembly)
        {
            // Sets the shader default before objects are built, as LoadEnvironment does, so
            // normal-mapped objects serialize with the same shader.
            if (sEnvironment.DefaultBumpShader != null)
            {
                SimplyNormalMappedEntity.SetDefaultShader(sEnvironment.DefaultBumpShader);
                SimplyNormalMappedTriangleMesh.SetDefaultShader(sEnvironment.DefaultBumpShader);
            }

            // Declares the e, p and m prefixes on the root element so that entity serializers
            // below can write elements in those namespaces.
            xw.WriteStartElement("s", "SimulationState", SimulationXmlNamespace);
            xw.WriteAttributeString("xmlns", "e", null, EngineXmlNamespace);
            xw.WriteAttributeString("xmlns", "p", null, PhysicsXmlNamespace);
            xw.WriteAttributeString("xmlns", "m", null, XmlNamespace);

            xw.WriteStartElement("Gravity", SimulationXmlNamespace);
            xw.WriteElementString("X", XmlNamespace, "0");
            xw.WriteElementString("Y", XmlNamespace, "-9.81");
            xw.WriteElementString("Z", XmlNamespace, "0");
            xw.WriteEndElement();

            // The camera starts at the origin looking along +Z, with a field of view of 0.781 and
            // clip planes at 0.1 and 5000.
            xw.WriteStartElement("CameraPosition", SimulationXmlNamespace);
            xw.WriteElementString("X", XmlNamespace, "0");
            xw.WriteElementString("Y", XmlNamespace, "0");
            xw.WriteElementString("Z", XmlNamespace, "0");
            xw.WriteEndElement();

            xw.WriteStartElement("CameraLookAt", SimulationXmlNamespace);
            xw.WriteElementString("X", XmlNamespace, "0");
            xw.WriteElementString("Y", XmlNamespace, "0");
            xw.WriteElementString("Z", XmlNamespace, "1");
            xw.WriteEndElement();

            xw.WriteElementString("CameraFieldOfView", SimulationXmlNamespace, "0.781");
            xw.WriteElementString("CameraNearPlane", SimulationXmlNamespace, "0.1");
            xw.WriteElementString("CameraFarPlane", SimulationXmlNamespace, "5000");

            xw.WriteStartElement("SerializedEntities", SimulationXmlNamespace);

            if (sEnvironment.Objects != null)
            {
                for (int i = 0; i < sEnvironment.Objects.Length; ++i)
                {
                    this.GenerateObjectState(xw, sEnvironment.Objects[i], assembly);
                }
            }

            if (sEnvironment.Lights != null)
            {
                for (int i = 0; i < sEnvironment.Lights.Length; ++i)
                {
                    this.GenerateLight(xw, sEnvironment.Lights[i], assembly);
                }
            }

            if (sEnvironment.Sky != null)
            {
                GenerateSky(xw, sEnvironment.Sky, assembly);
            }

            if (sEnvironment.Ground != null)
            {
                GenerateGround(xw, sEnvironment.Ground, assembly);
            }

            if (sEnvironment.Terrain != null)
            {
                GenerateTerrain(xw, sEnvironment.Terrain, assembly);
            }

            if (sEnvironment.Water != null)
            {
                GenerateWater(xw, sEnvironment.Water, assembly);
            }

            // The first call closes SerializedEntities and the second closes SimulationState.
            xw.WriteEndElement();
            xw.WriteEndElement();
        }

        /// <summary>
        /// Builds an object the way LoadObject does, but writes it out instead of inserting it.
        /// Every physics object goes to the compound builder whether or not it has shapes, and no
        /// material is applied. The object is not registered anywhere, and sound, script, group and
        /// video are not handled.
        /// </summary>
        public void GenerateObjectState(XmlWriter xw, SimplyObject eObject, Assembly assembly)
        {
            string objectId = eObject.Id;

            if (objectId == null)
            {
                objectId = Guid.NewGuid().ToString();
            }

            VisualEntity entity = null;

            if (eObject.Physics != null)
            {
                entity = (VisualEntity)CreatePhysicsEntity(objectId, eObject);
            }
            else if (eObject.Translucent)
            {
                entity = (VisualEntity)CreateTranslucentEntity(objectId, eObject);
            }
            else if (eObject.NormalMap != null)
            {
                entity = (VisualEntity)CreateBumpedEntity(objectId, eObject);
            }
            else
            {
                entity = CreateSimpleEntity(objectId, eObject);
            }

            // The alpha and culling steps run in the same order as in LoadObject, so the
            // serialized flags match what a load would produce.
            if (eObject.AlphaSpecified && eObject.Alpha)
            {
                entity.Flags = VisualEntityProperties.DisableBackfaceCulling | VisualEntityProperties.UsesAlphaBlending;
            }

            if (eObject.BackfaceCullingSpecified)
            {
                if (!eObject.BackfaceCulling)
                {
                    entity.Flags |= VisualEntityProperties.DisableBackfaceCulling;
                }
                else
                {
                    entity.Flags &= ~VisualEntityProperties.DisableBackfaceCulling;
                }
            }

            // An entity that does not implement IStateSerializable is skipped without output.
            IStateSerializable ss = entity as IStateSerializable;
            if (ss != null)
            {
                ss.Serialize(xw);
            }
        }

        /// <summary>
        /// Uses the same type switch as LoadLight but does not set CastsShadows. An unrecognized
        /// light type writes nothing.
        /// </summary>
        public void GenerateLight(XmlWriter xw, SimplyLight environmentLight, Assembly assembly)
        {
            Vector4 color = new Vector4(environmentLight.Color.R, environmentLight.Color.G,
                environmentLight.Color.B, environmentLight.Color.Alpha);
            SimplyLightSourceEntity lightSource = null;

            switch (environmentLight.Type)
            {
                case SimplyLightType.Directional:
                    lightSource = CreateDirectionalLight(environmentLight.Name, color,
                        new Vector3(environmentLight.Direction.X,
                            environmentLight.Direction.Y,
                            environmentLight.Direction.Z));
                    break;
                case SimplyLightType.Omni:
                    lightSource = CreatePointLight(environmentLight.Name, color,
                        new Vector3(environmentLight.Position.X,
                            environmentLight.Position.Y,
                            environmentLight.Position.Z));
                    break;
                case SimplyLightType.Spot:
                    lightSource = CreateSpotLight(environmentLight.Name, color,
                        new Vector3(environmentLight.Position.X,
                            environmentLight.Position.Y,
                            environmentLight.Position.Z),
                        new Vector3(environmentLight.Direction.X,
                            environmentLight.Direction.Y,
                            environmentLight.Direction.Z));
                    break;
            }

            if (lightSource != null)
            {
                lightSource.Serialize(xw);
            }
        }

        /// <summary>
        /// Sets the same static offset and sample distance as LoadTerrain, so running it also
        /// changes what the next terrain load uses.
        /// </summary>
        public void GenerateTerrain(XmlWriter xw, SimplyTerrain environmentTerrain, Assembly assembly)
        {
            if (environmentTerrain.Offset != null)
            {
                SimplyTerrainEntity._offset = ConvertVector3(environmentTerrain.Offset);
            }

            SimplyTerrainEntity._sampleDist = environmentTerrain.Scale;

            CreateTerrain("heightmap", environmentTerrain.Material,
                environmentTerrain.HeightMap, environmentTerrain.MaxHeight)
                .Serialize(xw);
        }

        /// <summary>
        /// Builds the ground as LoadGround does and serializes it directly instead of inserting it.
        /// </summary>
        public void GenerateGround(XmlWriter xw, SimplyGround environmentGround, Assembly assembly)
        {
            SimplyHeightFieldEntity ground = null;
            if (environmentGround.NormalMap != null)
            {
                ground = CreateNormalMappedGround(environmentGround.Material, environmentGround.Texture,
                        environmentGround.NormalMap, environmentGround.Offset);
            }
            else
            {
                ground = CreateGround(environmentGround.Material, environmentGround.Texture, environmentGround.Offset);
            }

            ground.Serialize(xw);
        }

        /// <summary>
        /// Fog start and end are written through ISimplySky rather than the SkyEntity properties
        /// used when loading. This relies on both sky types implementing ISimplySky and
        /// IStateSerializable.
        /// </summary>
        public void GenerateSky(XmlWriter xw, SimplySky environmentSky, Assembly assembly)
        {
            SkyEntity sky = null;

            if (environmentSky.Type != null && environmentSky.Type.Equals("dome"))
            {
                sky = (SkyEntity)CreateDomeSky(environmentSky.Texture);
            }
            else
            {
                sky = CreateSky(environmentSky.Texture);
            }

            if (environmentSky.Fog != null)
            {
                sky.FogColor = new ColorValue(environmentSky.Fog.R, environmentSky.Fog.G, environmentSky.Fog.B);

                ISimplySky isky = sky as ISimplySky;
                isky.SimpleFogStart = environmentSky.Fog.Start;
                isky.SimpleFogEnd = environmentSky.Fog.End;
            }

            IStateSerializable ss = sky as IStateSerializable;
            ss.Serialize(xw);
        }

        /// <summary>
        /// Builds the water as LoadWater does, then relies on either water type implementing
        /// IStateSerializable.
        /// </summary>
        public void GenerateWater(XmlWriter xw, SimplyWater environmentWater, Assembly assembly)
        {
            VisualEntity water = null;

            if (environmentWater.Entity != null)
            {
                water = new SimplyWaterEntity("PoolWaterPlane", environmentWater.Entity,
                    new Vector3(environmentWater.X, environmentWater.Y, environmentWater.Z));
            }
            else
            {
                water = CreateTiledGround("water", environmentWater.Texture, environmentWater.Y);
            }

            IStateSerializable ws = water as IStateSerializable;
            ws.Serialize(xw);
        }

        #region Camera view
        /// <summary>
        /// Initializes the camera
        /// </summary>
        private void setupCameraView()
        {
            // Creates a new view at a fixed eye and look-at point on every call and sends it to
            // the engine. Any earlier changes to CameraView are therefore replaced.
            cameraView = new CameraView();
            cameraView.EyePosition = new Vector3(-15.45f, 2.25f, -.91f);
            cameraView.LookAtPoint = new Vector3(-10.12f, 1.96f, 7.51f);
            SimulationEngine.GlobalInstancePort.Update(cameraView);
        }

        /// <summary>
        /// The current camera view
        /// </summary>
        public CameraView CameraView
        {
            get { return this.cameraView; }
        }

        /// <summary>
        /// Updates the camera view
        /// </summary>
        public void UpdateCameraView()
        {
            // Re-sends the stored view, so changes a caller makes to the CameraView properties
            // take effect only after this call.
            SimulationEngine.GlobalInstancePort.Update(this.cameraView);
        }
        #endregion

        /// <summary>
        /// Every inserting loader goes through here. It posts the insert request to the engine's
        /// global port and, when a list is supplied, records the response port so Parse can count
        /// and report the result.
        /// </summary>
        private void InsertEntity(VisualEntity entity, List<PortSet<DefaultInsertResponseType, Fault>> insertions)
        {
            InsertSimulationEntity insert = new InsertSimulationEntity(entity);
            SimulationEngine.GlobalInstancePort.Post(insert);

            if (insertions != null)
            {
                insertions.Add(insert.ResponsePort);
            }
        }

        /// <summary>
        /// Resolves a file used by video playback. A path that exists on disk is returned
        /// unchanged. Otherwise, if an assembly is given and holds a resource of that name, the
        /// resource is copied to the temp directory and that path is returned. In any other case it
        /// returns null.
        /// </summary>
        private string GetPathToFile(string filename, Assembly assembly)
        {
            // if the file exists, return its path as given
            if (File.Exists(filename))
            {
                return filename;
            }

            if (assembly == null)
            {
                return null;
            }

            Stream s = assembly.GetManifestResourceStream(filename);

            if (s == null)
            {
                return null;
            }

            // Copies in 64 KiB chunks. FileMode.Create overwrites an earlier copy, so "intro.wmv"
            // embedded in the assembly always ends up fresh at the temp path joined with
            // "intro.wmv".
            byte[] buffer = new byte[65536];
            filename = Path.Combine(Path.GetTempPath(), filename);
            FileStream fs = File.Open(filename, FileMode.Create);

            try
            {
                int c = 0;

                while ((c = s.Read(buffer, 0, buffer.Length)) != 0)
                {
                    fs.Write(buffer, 0, c);
                }
            }
            finally
            {
                // Both streams are closed even when a read or write throws, and the exception
                // still propagates to the caller.
                s.Close();
                fs.Close();
            }

            return filename;
        }

    }
}
