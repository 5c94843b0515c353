/*
 * Copies a SimplyPhysics into another SimplyPhysics. The target gets new box and sphere shape
 * arrays whose elements are each cloned through SimplyArray.Clone; null arrays stay null, and a
 * target of another type throws ArgumentException.
 */
using System;

using Microsoft.Dss.Core;

namespace EvdeMex.Robotics.Common
{
    #region physic shapes
    public partial class SimplyPhysics
    {
        #region methods

        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyPhysics targetCast = target as SimplyPhysics;
            if (targetCast == null)
            {
                throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }
            targetCast.BoxShapes = SimplyArray.Clone(BoxShapes);
            targetCast.SphereShapes = SimplyArray.Clone(SphereShapes);
        }
        #endregion
    }
    #endregion
}
