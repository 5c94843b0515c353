/*
 * Converts reconstruction simulation entities (a video sprite, lava and water height fields, and a
 * water entity with box, sphere and capsule shapes) between their in-process classes and the proxy
 * classes of the same name. Each method takes an untyped object, casts it to the concrete source
 * type, creates a new target, and copies the members in order. Nested members such as joints,
 * shapes, entity state and mesh vectors go through the class's conversion helpers, while scalar
 * and reference members are assigned directly. Proxy-to-entity methods call the helpers without
 * the trailing 0 and write null explicitly for absent members. Entity-to-proxy methods call the
 * 0-suffixed helpers and leave absent members as the target's constructor set them.
 */
namespace Dss.Transforms.TransformEvdeMex
{
    using Microsoft.Dss.Core.Transforms;
    using System;

    public partial class Transforms : TransformBase
    {
        /// <summary>
        /// Builds a proxy sprite from an in-process sprite; the returned object is the proxy
        /// instance, typed as object so callers can pick this converter by type pair.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyVideoSpriteEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyVideoSpriteEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoSpriteEntity to = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoSpriteEntity();
            // An input of any other type throws InvalidCastException here; a null input passes the
            // cast and then fails with NullReferenceException on the first member read below.
            EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoSpriteEntity from = (EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoSpriteEntity) transformFrom;
            // Sprite sizes, texture sizes, pivot and positioning types, flags and child count are
            // assigned as they are, with no helper, so the proxy holds the same values.
            to.Width = from.Width;
            to.Height = from.Height;
            to.TextureWidth = from.TextureWidth;
            to.TextureHeight = from.TextureHeight;
            to.PivotType = from.PivotType;
            to.PositioningType = from.PositioningType;
            to.Flags = from.Flags;
            to.ChildCount = from.ChildCount;
            // ParentJoint is only converted when present; if it is null the proxy keeps whatever
            // its constructor assigned, rather than an explicit null.
            if (from.ParentJoint != null)
            {
                // The 0-suffixed helper is the entity-to-proxy direction; its object result is
                // cast back to the proxy Joint type, so a mismatched helper result would throw
                // here.
                to.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint) Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(from.ParentJoint);
            }
            // ReferenceFrame and ServiceContract are assigned directly, so both objects end up
            // holding the same value with no conversion.
            to.ReferenceFrame = from.ReferenceFrame;
            to.ServiceContract = from.ServiceContract;
            // The three mesh vectors are read into temporaries and converted with no null check,
            // unlike the joint and state members.
            Microsoft.Robotics.PhysicalModel.Vector3 tmp_0 = from.MeshScale;
            to.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmp_0);
            Microsoft.Robotics.PhysicalModel.Vector3 tmp_1 = from.MeshRotation;
            to.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmp_1);
            Microsoft.Robotics.PhysicalModel.Vector3 tmp_2 = from.MeshTranslation;
            to.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmp_2);
            // State follows the same rule as ParentJoint: converted when set, otherwise left at
            // the proxy's constructor value.
            if (from.State != null)
            {
                to.State = (Microsoft.Robotics.Simulation.Proxy.EntityState) Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(from.State);
            }
            // The result is a fresh proxy object; nested members are whatever the helpers
            // returned.
            return to;
        }

        /// <summary>
        /// Rebuilds an in-process lava height field from its proxy form; this is the reverse of the
        /// method that follows it.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_LavaHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_LavaHeightFieldEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.LavaHeightFieldEntity to = new EvdeMex.Robotics.Reconstruction.Entities.LavaHeightFieldEntity();
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.LavaHeightFieldEntity from = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.LavaHeightFieldEntity) transformFrom;
            // A present shape is converted with the proxy-to-entity helper (no 0 suffix); an
            // absent one is written as null in the else branch.
            if (from.HeightFieldShape != null)
            {
                to.HeightFieldShape = (Microsoft.Robotics.Simulation.Physics.HeightFieldShape) Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape(from.HeightFieldShape);
            }
            else
            {
                // Writing null here replaces anything the entity constructor may have created, so
                // a null proxy shape always yields a null entity shape.
                to.HeightFieldShape = null;
            }
            // Flags and ChildCount carry over unchanged; there is no range check on the child
            // count.
            to.Flags = from.Flags;
            to.ChildCount = from.ChildCount;
            // Same null-mirroring rule as the shape: a null proxy joint gives a null entity joint.
            if (from.ParentJoint != null)
            {
                to.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint) Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(from.ParentJoint);
            }
            else
            {
                to.ParentJoint = null;
            }
            to.ReferenceFrame = from.ReferenceFrame;
            to.ServiceContract = from.ServiceContract;
            // The mesh vectors are converted without a null check; each helper result is cast to
            // the in-process Vector3.
            to.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshScale);
            to.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshRotation);
            to.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshTranslation);
            // Null proxy state becomes null entity state in the else branch, matching the other
            // optional members in this direction.
            if (from.State != null)
            {
                to.State = (Microsoft.Robotics.Simulation.EntityState) Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(from.State);
            }
            else
            {
                to.State = null;
            }
            return to;
        }

        /// <summary>
        /// Produces a proxy lava height field from the in-process entity, using temporaries and the
        /// 0-suffixed helpers.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_LavaHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_LavaHeightFieldEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.LavaHeightFieldEntity to = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.LavaHeightFieldEntity();
            EvdeMex.Robotics.Reconstruction.Entities.LavaHeightFieldEntity from = (EvdeMex.Robotics.Reconstruction.Entities.LavaHeightFieldEntity) transformFrom;
            // The shape is read once into a temporary, and that same value is both tested and
            // converted.
            Microsoft.Robotics.Simulation.Physics.HeightFieldShape tmp_0 = from.HeightFieldShape;
            if (tmp_0 != null)
            {
                // When the entity has no height field shape, this branch is skipped and the
                // proxy's shape stays at its constructor value.
                to.HeightFieldShape = (Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape) Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape0(tmp_0);
            }
            // Flags and child count are assigned straight across, as in the reverse method.
            to.Flags = from.Flags;
            to.ChildCount = from.ChildCount;
            // A null joint skips conversion here, so the proxy is not forced to null the way the
            // reverse method forces the entity.
            Microsoft.Robotics.PhysicalModel.Joint tmp_1 = from.ParentJoint;
            if (tmp_1 != null)
            {
                to.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint) Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(tmp_1);
            }
            to.ReferenceFrame = from.ReferenceFrame;
            to.ServiceContract = from.ServiceContract;
            // Scale, rotation and translation each go through the same entity-to-proxy vector
            // helper, in that order.
            Microsoft.Robotics.PhysicalModel.Vector3 tmp_2 = from.MeshScale;
            to.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmp_2);
            Microsoft.Robotics.PhysicalModel.Vector3 tmp_3 = from.MeshRotation;
            to.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmp_3);
            Microsoft.Robotics.PhysicalModel.Vector3 tmp_4 = from.MeshTranslation;
            to.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmp_4);
            // State is optional in the same way as the shape and joint.
            Microsoft.Robotics.Simulation.EntityState tmp_5 = from.State;
            if (tmp_5 != null)
            {
                to.State = (Microsoft.Robotics.Simulation.Proxy.EntityState) Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(tmp_5);
            }
            // Converting this result back with the method above would turn each proxy member the
            // constructor left in place into a converted member, not null.
            return to;
        }

        /// <summary>
        /// Rebuilds an in-process water entity from its proxy, converting up to three collision
        /// shapes.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyWaterEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyWaterEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.SimplyWaterEntity to = new EvdeMex.Robotics.Reconstruction.Entities.SimplyWaterEntity();
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyWaterEntity from = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyWaterEntity) transformFrom;
            // Box, sphere and capsule are checked separately, so any mix of the three can come
            // through, including none or all of them.
            if (from.BoxShape != null)
            {
                // Each shape type has its own proxy-to-entity helper; the cast expects that helper
                // to return the matching in-process shape class.
                to.BoxShape = (Microsoft.Robotics.Simulation.Physics.BoxShape) Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape(from.BoxShape);
            }
            else
            {
                to.BoxShape = null;
            }
            // A missing sphere becomes null in the else branch, independent of whether a box was
            // present.
            if (from.SphereShape != null)
            {
                to.SphereShape = (Microsoft.Robotics.Simulation.Physics.SphereShape) Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape(from.SphereShape);
            }
            else
            {
                to.SphereShape = null;
            }
            // The capsule works the same way as the box and sphere: converted when present, set to
            // null otherwise.
            if (from.CapsuleShape != null)
            {
                to.CapsuleShape = (Microsoft.Robotics.Simulation.Physics.CapsuleShape) Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape(from.CapsuleShape);
            }
            else
            {
                to.CapsuleShape = null;
            }
            // Base entity members follow the shapes; their order here does not affect the result
            // because each assignment touches a separate member.
            to.Flags = from.Flags;
            to.ChildCount = from.ChildCount;
            // The joint is converted or set to null, mirroring the proxy exactly.
            if (from.ParentJoint != null)
            {
                to.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint) Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(from.ParentJoint);
            }
            else
            {
                to.ParentJoint = null;
            }
            to.ReferenceFrame = from.ReferenceFrame;
            to.ServiceContract = from.ServiceContract;
            // The vectors are converted unconditionally, as in the lava height field method.
            to.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshScale);
            to.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshRotation);
            to.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshTranslation);
            // Null proxy state produces null entity state.
            if (from.State != null)
            {
                to.State = (Microsoft.Robotics.Simulation.EntityState) Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(from.State);
            }
            else
            {
                to.State = null;
            }
            return to;
        }

        /// <summary>
        /// Produces a proxy water entity from the in-process entity, the reverse of the method
        /// above.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyWaterEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyWaterEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyWaterEntity to = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyWaterEntity();
            EvdeMex.Robotics.Reconstruction.Entities.SimplyWaterEntity from = (EvdeMex.Robotics.Reconstruction.Entities.SimplyWaterEntity) transformFrom;
            // Each shape is staged in a temporary and converted only when set; a null shape leaves
            // the proxy member as its constructor set it.
            Microsoft.Robotics.Simulation.Physics.BoxShape tmp_0 = from.BoxShape;
            if (tmp_0 != null)
            {
                to.BoxShape = (Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape) Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0(tmp_0);
            }
            // The sphere check runs whatever the box result was, so one shape being absent does
            // not stop the others.
            Microsoft.Robotics.Simulation.Physics.SphereShape tmp_1 = from.SphereShape;
            if (tmp_1 != null)
            {
                to.SphereShape = (Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape) Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0(tmp_1);
            }
            Microsoft.Robotics.Simulation.Physics.CapsuleShape tmp_2 = from.CapsuleShape;
            if (tmp_2 != null)
            {
                to.CapsuleShape = (Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape) Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape0(tmp_2);
            }
            // Flags and child count are copied directly, after the shapes.
            to.Flags = from.Flags;
            to.ChildCount = from.ChildCount;
            // The parent joint is optional, converted with the entity-to-proxy joint helper when
            // present.
            Microsoft.Robotics.PhysicalModel.Joint tmp_3 = from.ParentJoint;
            if (tmp_3 != null)
            {
                to.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint) Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(tmp_3);
            }
            to.ReferenceFrame = from.ReferenceFrame;
            to.ServiceContract = from.ServiceContract;
            // Mesh vectors are staged in temporaries and passed to the 0-suffixed vector helper
            // with no null check.
            Microsoft.Robotics.PhysicalModel.Vector3 tmp_4 = from.MeshScale;
            to.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmp_4);
            Microsoft.Robotics.PhysicalModel.Vector3 tmp_5 = from.MeshRotation;
            to.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmp_5);
            Microsoft.Robotics.PhysicalModel.Vector3 tmp_6 = from.MeshTranslation;
            to.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(tmp_6);
            // State conversion is skipped when the entity has none.
            Microsoft.Robotics.Simulation.EntityState tmp_7 = from.State;
            if (tmp_7 != null)
            {
                to.State = (Microsoft.Robotics.Simulation.Proxy.EntityState) Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(tmp_7);
            }
            return to;
        }

        /// <summary>
        /// Rebuilds an in-process water height field from its proxy; apart from the types, its
        /// steps match the lava height field conversion.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_WaterHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_WaterHeightFieldEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.WaterHeightFieldEntity to = new EvdeMex.Robotics.Reconstruction.Entities.WaterHeightFieldEntity();
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.WaterHeightFieldEntity from = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.WaterHeightFieldEntity) transformFrom;
            // The height field shape uses the same proxy-to-entity helper as the lava entity, and
            // a missing shape becomes null.
            if (from.HeightFieldShape != null)
            {
                to.HeightFieldShape = (Microsoft.Robotics.Simulation.Physics.HeightFieldShape) Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape(from.HeightFieldShape);
            }
            else
            {
                to.HeightFieldShape = null;
            }
            // Flags and child count carry over as they are.
            to.Flags = from.Flags;
            to.ChildCount = from.ChildCount;
            // A null joint is mirrored as null on the entity.
            if (from.ParentJoint != null)
            {
                to.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint) Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(from.ParentJoint);
            }
            else
            {
                to.ParentJoint = null;
            }
            to.ReferenceFrame = from.ReferenceFrame;
            to.ServiceContract = from.ServiceContract;
            // The three vectors are converted in the order scale, rotation, translation, with no
            // null check.
            to.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshScale);
            to.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshRotation);
            to.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3) Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshTranslation);
            // State is converted when present and written as null otherwise.
            if (from.State != null)
            {
                to.State = (Microsoft.Robotics.Simulation.EntityState) Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(from.State);
            }
            else
            {
                to.State = null;
            }
            // Every optional member of the result is either converted or explicitly null, so none
            // keeps a constructor default.
            return to;
        }
    }
}
