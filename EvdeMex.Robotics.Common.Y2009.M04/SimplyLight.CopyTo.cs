/*
 * Copies a SimplyLight into another SimplyLight. Direction, position, size and colour are cloned,
 * with null staying null, and a target of another type throws ArgumentException before anything is
 * written.
 */
using System;

using Microsoft.Dss.Core;

namespace EvdeMex.Robotics.Common
{
    #region SimplyLight
    public partial class SimplyLight
    {
        #region IDssSerializable Members
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyLight light = target as SimplyLight;

            if (light == null) { throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName); }

            light.Direction = Direction == null ? null : (SimplyVector)Direction.Clone();
            light.Position = Position == null ? null : (SimplyVector)Position.Clone();
            light.Size = Size == null ? null : (SimplyVector)Size.Clone();
            light.Color = Color == null ? null : (SimplyColor)Color.Clone();
            // Name, the shadow flag and the type are assigned as they are, without Clone.
            light.Name = Name;
            light.CastShadows = CastShadows;
            light.Type = Type;
        }
        #endregion
    }
    #endregion
}
