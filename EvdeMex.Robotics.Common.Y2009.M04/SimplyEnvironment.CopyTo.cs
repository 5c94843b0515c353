/*
 * Copies a whole SimplyEnvironment into another one. The element arrays (script declarations,
 * objects, lights, flags, triggers and data maps) are rebuilt with cloned elements through
 * SimplyArray.Clone. Each single part (effects, HUD, sounds, ground, water, terrain and sky) is
 * cloned by its own Clone, and a null part stays null.
 */
using System;
using Microsoft.Dss.Core;

namespace EvdeMex.Robotics.Common
{
    public partial class SimplyEnvironment
    {
        /// <summary>
        /// Copies the contents of the current environment into the target environment.
        /// If the target is not an environment, an exception is thrown
        /// </summary>
        /// <param name="target"></param>
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyEnvironment targetType = target as SimplyEnvironment;
            // The check comes before any assignment, so a wrong target throws with nothing copied.
            if (targetType == null)
            {
                throw new System.ArgumentException(string.Format("CopyTo({0}) requires type {0}", this.GetType().FullName));
            }

            // The default bump shader is assigned as it is, without Clone.
            targetType.DefaultBumpShader = this._default_bump_shader;
            // Values are read from the source's backing fields but written through the target's
            // properties, so the target's setters run.
            targetType.ScriptDeclarations = SimplyArray.Clone(this._scriptDeclarations);
            targetType.Objects = SimplyArray.Clone(this._objects);
            targetType.Lights = SimplyArray.Clone(this._lights);
            targetType.Flags = SimplyArray.Clone(this._flags);
            targetType.Triggers = SimplyArray.Clone(this._triggers);
            targetType.DataMaps = SimplyArray.Clone(this._dataMaps);
            targetType.Fx = this._fx == null ? null : (SimplyFx)this._fx.Clone();
            targetType.HUD = this._hud == null ? null : (SimplyHud)this._hud.Clone();
            targetType.Sounds = this._sounds == null ? null : (SimplySounds)this._sounds.Clone();
            targetType.Ground = this._ground == null ? null : (SimplyGround)this._ground.Clone();
            targetType.Water = this._water == null ? null : (SimplyWater)this._water.Clone();
            targetType.Terrain = this._terrain == null ? null : (SimplyTerrain)this._terrain.Clone();
            targetType.Sky = this._sky == null ? null : (SimplySky)this._sky.Clone();
        }
    }
}
