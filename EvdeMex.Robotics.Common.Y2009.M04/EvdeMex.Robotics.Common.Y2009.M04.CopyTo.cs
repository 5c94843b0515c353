/*
 * Copies SimplyEntity and SimplyDataMap values into another instance of the same type, and
 * provides SimplyArray.Clone, the array copier that the other CopyTo methods use. Each CopyTo
 * casts the target first and throws ArgumentException when the cast fails, so a wrong target gets
 * nothing written to it. Vectors and quaternions are cloned, so the target does not hold the
 * source's instances, and a null value stays null.
 */
using System;

using Microsoft.Dss.Core;

namespace EvdeMex.Robotics.Common
{
    public partial class SimplyEntity
    {
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyEntity simplyEntity = target as SimplyEntity;
            // A null target also fails the cast, so it throws too.
            if (simplyEntity == null)
            {
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }

            simplyEntity.Position = this.Position == null ? null : (SimplyVector)this.Position.Clone();
            simplyEntity.Size = this.Size == null ? null : (SimplyVector)this.Size.Clone();
            simplyEntity.Orientation = this.Orientation == null ? null : (SimplyQuaternion)this.Orientation.Clone();
        }
    }

    public partial class SimplyDataMap
    {
        public virtual void CopyTo(IDssSerializable target)
        {
            SimplyDataMap simplyDataMap = target as SimplyDataMap;
            if (simplyDataMap == null)
            {
                throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
            }

            simplyDataMap.Position = this.Position == null ? null : (SimplyVector)this.Position.Clone();
            // These fields are assigned as they are, without Clone.
            simplyDataMap.Id = this.Id;
            simplyDataMap.Scale = this.Scale;
            simplyDataMap.File = this.File;
            simplyDataMap.Type = this.Type;
            simplyDataMap.Mode = this.Mode;
        }
    }

    /// <summary>
    /// Copies arrays of the model for CopyTo: each element is cloned
    /// </summary>
    internal static class SimplyArray
    {
        internal static T[] Clone<T>(T[] items) where T : class, ICloneable
        {
            if (items == null)
            {
                return null;
            }

            // The copy is a new array of the same length, so a slot changed in one array is not
            // changed in the other.
            T[] copy = new T[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                // A null element stays null instead of throwing, so {a, null} becomes {clone of a,
                // null}.
                copy[i] = items[i] == null ? null : (T)items[i].Clone();
            }

            return copy;
        }
    }
}
