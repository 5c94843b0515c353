/*
 * Drives per-frame helpers through an entity that draws nothing: frame updates advance
 * SimplyMovableElement, each render call gives SoundManager the camera position, and disposal
 * shuts SoundManager down.
 */
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Engine;

using EvdeMex.Robotics.Reconstruction.Scripting;
using EvdeMex.Robotics.Reconstruction.Sound;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    /// <summary>
    /// SimplyInvisibleEntity.
    /// </summary>
    [DataContract()]
    public class SimplyInvisibleEntity : VisualEntity
    {
        public SimplyInvisibleEntity()
            : base()
        {
            DisableEntityViewFrustumCulling();
        }

        public override void Update(FrameUpdate update)
        {
            // Frames with an elapsed time above 1.0 are skipped entirely, so a long stall is not
            // passed on as one large step.
            if (update.ElapsedTime > 1.0) return;
            SimplyMovableElement.Update((float)update.ElapsedTime);
        }

        public override void Render(RenderMode renderMode, MatrixTransforms transforms, 
            CameraEntity currentCamera)
        {
            SoundManager.Update(currentCamera.Position);
        }

        public override void Dispose()
        {
            SoundManager.Shutdown();
            base.Dispose();
        }

    }

   
    

}
