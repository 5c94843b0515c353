/*
 * Gives two sprite types a scrolling noise shader effect: a billboard sprite and a render-target
 * camera sprite. Both follow the same pattern. The constructor names the effect asset, Initialize
 * loads the noise texture using the graphics device, and each Update advances a private counter.
 * Update then pushes the texture and the counter into the effect's noiseTexture and scrollY
 * parameters before the base update runs.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.Simulation.Sensors;
using MRP = Microsoft.Robotics.PhysicalModel;
using engineproperties = Microsoft.Robotics.Simulation.Engine;
using physicsproperties = Microsoft.Robotics.Simulation.Physics;
using Microsoft.Xna.Framework.Graphics;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    // This is the billboard that uses a custom shader
    [DataContract()]
    public class SimplyNoisyBillboard : SpriteEntity
    {
        /// <summary>
        /// Noise texture that is passed to the effect every frame; it is loaded in Initialize, not
        /// in the constructor, because loading needs the GraphicsDevice.
        /// </summary>
        private Texture tempTexture;
        /// <summary>
        /// Scroll offset fed to the shader's scrollY parameter; it only grows.
        /// </summary>
        private float time;

        public SimplyNoisyBillboard()
            : base()
        {
        }

        public SimplyNoisyBillboard(string name, Vector2 size, string texture, MRP.Vector3 position, SpritePivotType pType)
            : base(size.X, size.Y, texture, pType, position)
        {
            time = 0;
            this.State.Name = name;
            // Only this constructor assigns the name and the noise effect asset; the parameterless
            // constructor leaves both as the base sets them.
            this.State.Assets.Effect = "Billboard(noise).fx";
        }

        public override void Initialize(GraphicsDevice device, physicsproperties.PhysicsEngine physicsEngine)
        {
            tempTexture  = SimulationEngine.ResourceCache.CreateTextureFromFile(device, "noise.dds");
            base.Initialize(device, physicsEngine);
        }
        
        public override void Update(FrameUpdate update)
        {   
            // The step is fixed per call and not scaled by the frame's elapsed time, so scroll
            // speed follows the frame rate: after 100 updates scrollY is about 7.26.
            time += 0.0726350f;
            // Both parameters are set again on every frame, before base.Update, so the shader
            // reads the current offset.
            this.Effect.GetParameter("noiseTexture").SetValue(tempTexture);
            this.Effect.GetParameter("scrollY").SetValue(time);
            base.Update(update);
        }

    }

    // This is a render-target camera that also uses a custom shader. It shows the result t the userviewport
    [DataContract()] 
    public class SimplyNoisyRTCamera : CameraSprite
    {
        Texture tempTexture;
        float time;

        public SimplyNoisyRTCamera()
            : base()
        {
        }

        public SimplyNoisyRTCamera(string name, Vector2 size, MRP.Vector3 position, SpritePivotType pType)
            :base(size.X, size.Y, pType, 0 , position)
        {
            time = 0;
            this.State.Name = name;
            this.State.Assets.Effect = "Billboard(noise).fx";
        }

        public override void Initialize(GraphicsDevice device, physicsproperties.PhysicsEngine physicsEngine)
        {
            tempTexture = SimulationEngine.ResourceCache.CreateTextureFromFile(device, "noise.dds");
            base.Initialize(device, physicsEngine);
        }

        public override void Update(FrameUpdate update)
        {
            // Same fixed per-frame step as the billboard, so both effects scroll at the same rate
            // per frame.
            time += 0.0726350f;
            this.Effect.GetParameter("noiseTexture").SetValue(tempTexture);
            this.Effect.GetParameter("scrollY").SetValue(time);
            base.Update(update);
        }

    }
}
