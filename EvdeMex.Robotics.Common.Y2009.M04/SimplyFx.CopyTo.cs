/*
 * Copies a SimplyFx into another SimplyFx. Only the lens flare is carried over, cloned, and a null
 * lens flare makes the target's null. A target of another type throws ArgumentException.
 */
using System;

using Microsoft.Dss.Core;

namespace EvdeMex.Robotics.Common
{
    #region SimplyFx
    public partial class SimplyFx
    {
        #region IDssSerializable Members
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyFx fx = target as SimplyFx;

            if (fx == null) { throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName); }

            fx.LensFlare = LensFlare == null ? null : (SimplyFxLensFlare)LensFlare.Clone();
        }
        #endregion
    }
    #endregion
}
