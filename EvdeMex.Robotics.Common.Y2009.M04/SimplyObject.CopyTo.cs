/*
 * Copies a SimplyObject into another SimplyObject on top of the base class's CopyTo. The base copy
 * runs first; then this method assigns the object's options, names, file references and flags, and
 * clones its physics and material, with null staying null.
 */
using System;

using Microsoft.Dss.Core;

namespace EvdeMex.Robotics.Common
{
    #region SimplyObject
    public partial class SimplyObject
    {
        #region Override
        public override void CopyTo(IDssSerializable target)
        {
            SimplyObject byo = target as SimplyObject;

            // The check comes before base.CopyTo, so a target that is not a SimplyObject throws
            // before the base writes anything.
            if (byo == null) { throw new ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName); }

            base.CopyTo(target);
            byo.Options = this.Options;
            byo.Name = this.Name;
            byo.Sound = this.Sound;
            byo.Video = this.Video;
            byo.DefaultTexture = this.DefaultTexture;
            byo.Script = this.Script;
            byo.NormalMap = this.NormalMap;
            byo.Mesh = this.Mesh;
            byo.Group = this.Group;
            byo.Id = this.Id;
            byo.Alpha = this.Alpha;
            byo.BackfaceCulling = this.BackfaceCulling;
            byo.Translucent = this.Translucent;
            // Each Specified flag is copied along with its value, so the target keeps the same set
            // or unset state for these optional values.
            byo.AlphaSpecified = this.AlphaSpecified;
            byo.BackfaceCullingSpecified = this.BackfaceCullingSpecified;
            byo.Physics = this.Physics == null ? null : (SimplyPhysics)this.Physics.Clone();
            byo.Material = this.Material == null ? null : (SimplyMaterial)this.Material.Clone();
            byo.Kinematic = this.Kinematic;
            byo.KinematicSpecified = this.KinematicSpecified;
        }
        #endregion
    }
    #endregion
}
