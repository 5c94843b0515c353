using System.Collections.Generic;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    /// <summary>
    /// Keeps the videos shown on entities: each video plays on one texture of its entity's mesh
    /// </summary>
    [DataContract]
    public class SimplyVideoManager : VisualEntity
    {
        public enum VideoEntityStatus
        {
            Play,
            Stop,
            Pause
        }

        /// <summary>
        /// A video on an entity: the texture it replaces, its player and its status
        /// </summary>
        public class VideoEntity
        {
            public int textureIndex;
            public VideoPlayer player;
            public VideoEntityStatus playing;
            public Texture texture;
        }

        /// <summary>
        /// Shared by every manager instance and guarded by locking this dictionary itself. Each
        /// entity has at most one video, and a second add for the same entity replaces the first.
        /// </summary>
        public static Dictionary<VisualEntity, VideoEntity> _videoEntities = new Dictionary<VisualEntity, VideoEntity>();

        private static SimplyVideoManager instance;

        public SimplyVideoManager()
        {
        }

        /// <summary>
        /// Shows the video on the texture of the given index of the entity, stopped
        /// </summary>
        public static void AddVideoEntity(int textureIndex, VisualEntity entity, string file)
        {
            VideoEntity video = new VideoEntity();
            video.textureIndex = textureIndex;
            // A null file leaves the entry without a player, so it can never be put into the Play
            // status.
            video.player = file == null ? null : new VideoPlayer(file);
            video.playing = VideoEntityStatus.Stop;

            // The map write and the lazy creation share one lock, so two concurrent first adds
            // still insert only one manager.
            lock (_videoEntities)
            {
                _videoEntities[entity] = video;

                // The manager is created on the first add and inserted into the engine, so its
                // Update runs every frame and copies video frames.
                if (instance == null)
                {
                    instance = new SimplyVideoManager();
                    instance.State.Name = "SimplyVideoManager";
                    SimulationEngine.GlobalInstancePort.Insert(instance);
                }
            }
        }

        /// <summary>
        /// Shows the video on the texture of the given index of the entity, playing
        /// </summary>
        public static void AddAndPlayVideoEntity(int textureIndex, VisualEntity entity, string file)
        {
            AddVideoEntity(textureIndex, entity, file);

            VideoEntity video = _videoEntities[entity];
            // Without a player the entry stays in Stop, and Update skips it.
            if (video.player != null)
            {
                video.player.Play();
                video.playing = VideoEntityStatus.Play;
            }
        }

        public override void Initialize(GraphicsDevice device, Microsoft.Robotics.Simulation.Physics.PhysicsEngine physicsEngine)
        {
            // The manager has no geometry of its own. Culling is turned off before base
            // initialization so the engine never skips it by its bounds.
            DisableEntityViewFrustumCulling();
            base.Initialize(device, physicsEngine);
        }

        /// <summary>
        /// Puts the frame of each playing video on its entity's texture
        /// </summary>
        public override void Update(FrameUpdate update)
        {
            lock (_videoEntities)
            {
                foreach (KeyValuePair<VisualEntity, VideoEntity> pair in _videoEntities)
                {
                    VideoEntity video = pair.Value;
                    // Only playing entries are drawn, only on the first mesh, and only when the
                    // index fits that mesh's texture array.
                    if (video.playing != VideoEntityStatus.Play || pair.Key.Meshes.Count == 0 ||
                        video.textureIndex >= pair.Key.Meshes[0].Textures.Length)
                    {
                        continue;
                    }

                    // The texture is built once from the player's file, cached on the entry and
                    // reused on later frames. It needs Device, which exists only after Initialize.
                    if (video.texture == null)
                    {
                        video.texture = SimulationEngine.ResourceCache.CreateTextureFromFile(Device, video.player.File);
                    }
                    // The texture is written every frame, so it is restored even if the entity's
                    // own texture is reset meanwhile.
                    pair.Key.Meshes[0].Textures[video.textureIndex] = video.texture;
                }
            }

            base.Update(update);
        }

        /// <summary>
        /// The world ends: the next world gets a manager of its own
        /// </summary>
        public override void Dispose()
        {
            // Clearing the instance makes the next add create and insert a new manager. Registered
            // entries stay in the shared dictionary.
            instance = null;
            base.Dispose();
        }
    }
}
