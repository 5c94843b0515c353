/*
 * Ages and moves one particle sprite each frame until its life runs out, then hides it. The
 * constructor draws the life span and a random starting offset in the horizontal X-Z plane, using
 * the emitter's shared random helpers. Update turns the force into a growing velocity, moves the
 * sprite by that velocity plus its constant variation, and shifts its colour, all scaled by the
 * frame's elapsed seconds.
 */
using System;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Xna.Framework;

namespace EvdeMex.Robotics.Reconstruction.Particles
{
    /// <summary>
    /// A particle of an emitter: a sprite that starts within the emission radius of its emitter,
    /// moves by its position variation (m/s), accelerated by its force variation (m/s²), changes
    /// colour by its colour variation (per second), and expires at the end of its life
    /// </summary>
    class Particle : SpriteEntity
    {
        private float _life;
        private float _age;
        private Vector3 _velocity;

        public Vector3 PositionVariation;
        public Microsoft.Robotics.PhysicalModel.Vector3 ForceVariation;
        public Microsoft.Robotics.PhysicalModel.Vector4 ColourVariation;
        public Microsoft.Robotics.PhysicalModel.Vector4 Colour = new Microsoft.Robotics.PhysicalModel.Vector4(1, 1, 1, 1);

        public Particle(ParticleEmitter emitter, float width, float height, string texture,
            Microsoft.Robotics.PhysicalModel.Vector3 position, Microsoft.Robotics.PhysicalModel.Vector2 lifeInterval,
            string fxFile, float emissionRadius)
            : base(width, height, texture, SpritePivotType.Center, position)
        {
            // A life of 0 makes the particle expired from the start, so it never moves.
            _life = ParticleEmitter.NextFloat(lifeInterval.X, lifeInterval.Y);
            State.Assets.Effect = fxFile;

            // A random angle in [0, 2π) and a distance up to the emission radius place the
            // particle on a disc around the given position; Y is left unchanged.
            double angle = ParticleEmitter._random.NextDouble() * 2 * Math.PI;
            float distance = ParticleEmitter.NextFloat(0, emissionRadius);
            State.Pose.Position.X += distance * (float)Math.Cos(angle);
            State.Pose.Position.Z += distance * (float)Math.Sin(angle);
        }

        public float Life
        {
            get { return _life; }
        }

        public bool Expired
        {
            get { return _age >= _life; }
        }

        public override void Update(FrameUpdate update)
        {
            if (!Expired)
            {
                float elapsed = (float)update.ElapsedTime;
                _age += elapsed;
                // For example, with force (0, -10, 0) and a 0.1 s frame, the Y velocity drops by 1
                // in that frame, and the sprite then moves by (PositionVariation + velocity) ×
                // 0.1.
                _velocity += new Vector3(ForceVariation.X, ForceVariation.Y, ForceVariation.Z) * elapsed;
                Position += (PositionVariation + _velocity) * elapsed;
                Colour = new Microsoft.Robotics.PhysicalModel.Vector4(Colour.X + ColourVariation.X * elapsed,
                    Colour.Y + ColourVariation.Y * elapsed, Colour.Z + ColourVariation.Z * elapsed,
                    Colour.W + ColourVariation.W * elapsed);

                // This is checked again after ageing so that rendering turns off in the same frame
                // the life runs out. Later frames skip the block but still reach base.Update.
                if (Expired)
                {
                    Flags |= VisualEntityProperties.DisableRendering;
                }
            }

            base.Update(update);
        }
    }
}
