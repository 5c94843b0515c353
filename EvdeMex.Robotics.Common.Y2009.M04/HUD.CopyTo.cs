/*
 * Copies a SimplyHud into another SimplyHud by giving the target a new HudElements array whose
 * elements are each cloned through SimplyArray.Clone. A null array stays null, and a target of
 * another type throws ArgumentException.
 */
using System;

using Microsoft.Dss.Core;

namespace EvdeMex.Robotics.Common
{
    #region HUD
    public partial class SimplyHud
    {
        #region IDssSerializable Members

        /// <remarks/>
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyHud targetTyped = target as SimplyHud;
            if (targetTyped == null)
                throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            targetTyped.HudElements = SimplyArray.Clone(this.HudElements);
        }
        #endregion
    }
    #endregion
}
