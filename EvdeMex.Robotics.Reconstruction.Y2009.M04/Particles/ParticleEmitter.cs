/*
 * Builds a cloud of simulated particles around one point. The constructor creates pNumber
 * particles, each sized from the settings' size interval, and draws every particle's position,
 * force and colour variations per axis between the settings' min and max vectors. It inserts each
 * particle into the simulation engine, then names and inserts the emitter itself. All random draws
 * come from NextFloat.
 */
using System;
using System.Collections.Generic;
using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Xna.Framework;

namespace EvdeMex.Robotics.Reconstruction.Particles
{
    class ParticleEmitter : VisualEntity
    {

        // define objects of particule
        private List<Particle> _particles = new List<Particle>();
        /// <summary>
        /// Constructor
        /// </summary>
        public ParticleEmitter(string name, Vector3 iPosition, int pNumber, ParticleSettings _pProperties)
        {
                // The particle constructor takes the physics-model vector type, so the XNA
                // position is copied field by field.
                Microsoft.Robotics.PhysicalModel.Vector3 v = new Microsoft.Robotics.PhysicalModel.Vector3(iPosition.X, iPosition.Y, iPosition.Z);
                this.Position = iPosition;
                int i = 0;
                while (i < pNumber)
                {
                    // One draw is used for both width and height, so every particle is square.
                    float size = NextFloat(_pProperties._pSizeInterval.X, _pProperties._pSizeInterval.Y);

                    Particle p = new Particle(this, size, size, _pProperties._texture, v, _pProperties._pLifeInterval, _pProperties._fxFile, _pProperties._pEmissionRadius);
                    p.PositionVariation = new Vector3(
                        NextFloat(_pProperties._pPositionVariationIntervalMin.X, _pProperties._pPositionVariationIntervalMax.X),
                        NextFloat(_pProperties._pPositionVariationIntervalMin.Y, _pProperties._pPositionVariationIntervalMax.Y),
                        NextFloat(_pProperties._pPositionVariationIntervalMin.Z, _pProperties._pPositionVariationIntervalMax.Z));
                    p.ForceVariation = new Microsoft.Robotics.PhysicalModel.Vector3(
                        NextFloat(_pProperties._pAffectorIntervalMin.X, _pProperties._pAffectorIntervalMax.X),
                        NextFloat(_pProperties._pAffectorIntervalMin.Y, _pProperties._pAffectorIntervalMax.Y),
                        NextFloat(_pProperties._pAffectorIntervalMin.Z, _pProperties._pAffectorIntervalMax.Z));
                    p.ColourVariation = new Microsoft.Robotics.PhysicalModel.Vector4(
                        NextFloat(_pProperties._pColorIntervalMin.X, _pProperties._pColorIntervalMax.X),
                        NextFloat(_pProperties._pColorIntervalMin.Y, _pProperties._pColorIntervalMax.Y),
                        NextFloat(_pProperties._pColorIntervalMin.Z, _pProperties._pColorIntervalMax.Z),
                        NextFloat(_pProperties._pColorIntervalMin.W, _pProperties._pColorIntervalMax.W));

                    _particles.Add(p);
                    // Names come out as name:Particle0, name:Particle1 and so on, one per inserted
                    // entity.
                    p.State.Name = name + ":Particle" + i;
                    SimulationEngine.GlobalInstancePort.Insert(p);

                    i = i + 1;
                }

                // The emitter is named and inserted only after all of its particles are inserted.
                this.State.Name = name;
                SimulationEngine.GlobalInstancePort.Insert(this);
           
        }


        
        /// <summary>
        /// One generator is shared by every emitter and every call to NextFloat.
        /// </summary>
        public static Random _random = new Random();
        /// <summary>
        /// Get a random float between 2 boundaries
        /// </summary>
        /// <param name="min">bottom boundary</param>
        /// <param name="max">top boundary</param>
        /// <returns>float random between boundaries (included)</returns>
        public static float NextFloat(float min, float max)
        {
            // Equal bounds return min directly. Otherwise the result is min plus a fraction of the
            // span: min 0.1, max 0.2 and NextDouble 0.5 give 0.15. NextDouble stays below 1, so
            // max itself is not produced.
            if (min == max) return min;
            return (float)(_random.NextDouble() * (max - min) + min);
        }

    }
}
