/*
 * Copies a SimplySky into another SimplySky. The fog is cloned, with null staying null, while
 * texture, material and type are assigned as they are. A target of another type throws
 * ArgumentException.
 */
using System;

using Microsoft.Dss.Core;

namespace EvdeMex.Robotics.Common
{
    #region SimplySky
	public partial class SimplySky
	{
		#region IDssSerializable Members

		/// <remarks/>
		public virtual void CopyTo(IDssSerializable target)
		{
			SimplySky targetTyped = target as SimplySky;
			if (targetTyped == null)
				throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
			targetTyped.Fog = this.Fog == null ? null : (SimplySkyFog)this.Fog.Clone();
			targetTyped.Texture = this.Texture;
			targetTyped.Material = this.Material;
			targetTyped.Type = this.Type;
		}
		#endregion
	}
    #endregion
}
