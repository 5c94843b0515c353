/*
 * Defines a sprite that shows a video. The full constructor names the sprite, builds it with no
 * texture, and registers it with SimplyVideoManager on texture index 0 in the stopped state.
 */
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.Simulation.Engine;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    /// <summary>
    /// A sprite that shows a video, registered with the video manager
    /// </summary>
    [DataContract]
    public class SimplyVideoSpriteEntity : SpriteEntity
    {
        public SimplyVideoSpriteEntity()
        {
        }

        public SimplyVideoSpriteEntity(string name, float width, float height, string video, SpritePivotType pivotType,
            Microsoft.Robotics.PhysicalModel.Vector3 position)
            : base(width, height, null, pivotType, position)
        {
            State.Name = name;
            // The manager's Update draws frames only once this entry is set to Play. A null video
            // leaves the entry with no player.
            SimplyVideoManager.AddVideoEntity(0, this, video);
        }
    }
}
