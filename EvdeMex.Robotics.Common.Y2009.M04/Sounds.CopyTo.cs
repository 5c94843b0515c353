/*
 * Copies a SimplySounds into another SimplySounds. The plain and 3D sound arrays are rebuilt with
 * cloned elements through SimplyArray.Clone, and the manager is assigned as it is; a target of
 * another type throws ArgumentException.
 */
using System;

using Microsoft.Dss.Core;

namespace EvdeMex.Robotics.Common
{
    #region SimplySounds
	public partial class SimplySounds
	{
		#region IDssSerializable Members

		/// <remarks/>
		public virtual void CopyTo(IDssSerializable target)
		{
			SimplySounds targetTyped = target as SimplySounds;
			if (targetTyped == null)
				throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
			targetTyped.Sounds = SimplyArray.Clone(this.Sounds);
			targetTyped.Sounds3D = SimplyArray.Clone(this.Sounds3D);
			targetTyped.Manager = this.Manager;
		}
		#endregion
	}
    #endregion
}
