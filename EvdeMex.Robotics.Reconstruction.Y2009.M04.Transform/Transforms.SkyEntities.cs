/*
 * Converts simulation objects between the engine's own types and the Proxy types of the same name,
 * with one static method per type and direction, all inside a partial Transforms class derived
 * from TransformBase. Methods whose names end in 0 build a Proxy object from an engine object, and
 * the others build an engine object from a Proxy object. Each method creates a fresh target and
 * casts its object argument to the source type. It copies plain members directly, passes nested
 * members through other conversion methods of this class, and returns the target as object. Where
 * a nested member is tested for null, engine-to-Proxy methods skip the assignment, while
 * Proxy-to-engine methods assign null explicitly; the methods shown keep no state between calls.
 */
using Microsoft.Dss.Core.Transforms;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using simengine=Microsoft.Robotics.Simulation.Engine;
using simengineproxy=Microsoft.Robotics.Simulation.Engine.Proxy;

namespace Dss.Transforms.TransformEvdeMex
{
    public partial class Transforms : TransformBase
    {
        /// <summary>
        /// Builds a Proxy CapsuleShapeProperties from an engine CapsuleShapeProperties. Every
        /// member it copies is reached through the ShapeProperties base type on both sides, so
        /// nothing reached only through the capsule type itself is read. Nested values go through
        /// the matching conversion methods of this class, and the finished target is returned as
        /// object.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties0(object transformFrom)
        {
            // The target starts from its parameterless constructor, so any member not assigned
            // below, including those skipped by the null tests, keeps whatever that constructor
            // set.
            Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShapeProperties transformTo = new Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShapeProperties();
            // An argument of another type throws InvalidCastException here, before anything is
            // copied; a null argument casts to null and throws NullReferenceException on the first
            // member read that follows.
            Microsoft.Robotics.Simulation.Physics.CapsuleShapeProperties obsrc = ((Microsoft.Robotics.Simulation.Physics.CapsuleShapeProperties)(transformFrom));
			((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Name = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).Name;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).ShapeId = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).ShapeId;
			// Dimensions is handed to the Vector3 conversion with no null test, unlike Material
			// and the other tested members further down; the result is cast back to the Proxy
			// Vector3 type.
			Microsoft.Robotics.PhysicalModel.Vector3 type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_Dimensions_i0 = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).Dimensions;
			((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Dimensions = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_Dimensions_i0));
			((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Radius = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).Radius;
			// Material is read into a local once, so the property getter runs a single time for
			// both the test and the conversion.
			Microsoft.Robotics.Simulation.Physics.MaterialProperties type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_Material_i1 = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).Material;
			// When the source has no Material the assignment is skipped, so the Proxy keeps its
			// constructor value rather than being set to null.
			if ((type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_Material_i1 != null))
            {
				((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Material = (Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0(type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_Material_i1));
            }
			// MassDensity follows the same read-once, convert-if-present pattern as Material.
			Microsoft.Robotics.Simulation.Physics.MassDensity type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_MassDensity_i2 = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).MassDensity;
			// A null MassDensity leaves the target's MassDensity as constructed.
			if ((type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_MassDensity_i2 != null))
            {
				((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).MassDensity = (Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_MassDensity_i2));
            }
			// Advanced properties are likewise read once and converted only when present.
			Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_Advanced_i3 = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).Advanced;
			// A null Advanced leaves the target's Advanced as constructed.
			if ((type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_Advanced_i3 != null))
            {
				((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Advanced = (Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0(type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_Advanced_i3));
            }
			// LocalPose goes through the Pose conversion with no null test, and the result is cast
			// to the Proxy Pose type.
			Microsoft.Robotics.PhysicalModel.Pose type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_LocalPose_i4 = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).LocalPose;
			((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).LocalPose = (Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_LocalPose_i4));
			((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).TextureFileName = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).TextureFileName;
			// DiffuseColor goes through the Vector4 conversion with no null test; TextureFileName
			// just above and EnableContactNotifications just below are assigned as is, without a
			// helper.
			Microsoft.Robotics.PhysicalModel.Vector4 type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_DiffuseColor_i5 = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).DiffuseColor;
			((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).DiffuseColor = (Microsoft.Robotics.PhysicalModel.Proxy.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_DiffuseColor_i5));
			((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).EnableContactNotifications = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).EnableContactNotifications;
			// ContactFilter is the last nested member and is read once, like the others, before
			// its null test.
			Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_ContactFilter_i6 = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(obsrc)).ContactFilter;
			// A null ContactFilter is not copied, so the target keeps its constructed value.
			if ((type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_ContactFilter_i6 != null))
            {
				((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).ContactFilter = (Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0(type_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_obj_ContactFilter_i6));
            }
            // The result is typed as object, so callers cast it, as this file does with every
            // helper result.
            return transformTo;
        }

        /// <summary>
        /// Builds an engine SkyDomeEntity from a Proxy SkyDomeEntity. Every member is reached
        /// through SkyEntity, VisualEntity or Entity, so nothing is read through the SkyDomeEntity
        /// type itself. Nested members go through the Proxy-to-engine conversions of this class.
        /// The casts to base types pick the member as declared on that base type.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity(object transformFrom)
        {
            // Members left unassigned below keep the values set by the engine SkyDomeEntity
            // constructor.
            Microsoft.Robotics.Simulation.Engine.SkyDomeEntity transformTo = new Microsoft.Robotics.Simulation.Engine.SkyDomeEntity();
            // A wrong argument type throws InvalidCastException, and a null argument fails on the
            // first member read.
            Microsoft.Robotics.Simulation.Engine.Proxy.SkyDomeEntity obsrc = ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyDomeEntity)(transformFrom));
			((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).VisualTexture = ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(obsrc)).VisualTexture;
			((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).LightingTexture = ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(obsrc)).LightingTexture;
			((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).FogColor = (Microsoft.Robotics.PhysicalModel.ColorValue)(Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue(((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(obsrc)).FogColor));
			((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).FogStart = ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(obsrc)).FogStart;
			((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).FogEnd = ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(obsrc)).FogEnd;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).Flags;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ChildCount;
            // ParentJoint is converted only when present; otherwise null is written explicitly, so
            // the engine entity never keeps a constructor-set joint when the Proxy has none.
            if ((((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ParentJoint != null))
            {
				((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ParentJoint));
            }
            else
            {
				((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)(null);
            }
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ReferenceFrame;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ServiceContract;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).MeshScale));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).MeshRotation));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).MeshTranslation));
            // State is converted when present and set to null otherwise, matching the ParentJoint
            // handling; FogStart, FogEnd, Flags, ChildCount, ReferenceFrame and ServiceContract
            // above are copied without conversion.
            if ((((Microsoft.Robotics.Simulation.Proxy.Entity)(obsrc)).State != null))
            {
				((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = (Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)(obsrc)).State));
            }
            else
            {
				((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // Returned as object for the caller to cast back to the engine SkyDomeEntity type.
            return transformTo;
        }

        /// <summary>
        /// Builds a Proxy SkyDomeEntity from an engine SkyDomeEntity, mirroring the method above.
        /// Nested values are read into locals and converted with the 0-suffixed helpers. A null
        /// ParentJoint or State is skipped rather than written as null.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity0(object transformFrom)
        {
            // Members not assigned below, and any skipped by the null tests, keep the Proxy
            // constructor's values.
            Microsoft.Robotics.Simulation.Engine.Proxy.SkyDomeEntity transformTo = new Microsoft.Robotics.Simulation.Engine.Proxy.SkyDomeEntity();
            // A wrong argument type throws InvalidCastException here, and a null argument throws
            // on the first member read.
            Microsoft.Robotics.Simulation.Engine.SkyDomeEntity obsrc = ((Microsoft.Robotics.Simulation.Engine.SkyDomeEntity)(transformFrom));
			((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).VisualTexture = ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(obsrc)).VisualTexture;
			((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).LightingTexture = ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(obsrc)).LightingTexture;
			// FogColor is converted by the engine-to-Proxy ColorValue method in this file, with no
			// null test, and the result is cast to the Proxy ColorValue type.
			Microsoft.Robotics.PhysicalModel.ColorValue type_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity_obj_FogColor_i0 = ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(obsrc)).FogColor;
			((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).FogColor = (Microsoft.Robotics.PhysicalModel.Proxy.ColorValue)(Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue0(type_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity_obj_FogColor_i0));
			((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).FogStart = ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(obsrc)).FogStart;
			((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).FogEnd = ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(obsrc)).FogEnd;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).Flags;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).ChildCount;
			// ParentJoint is read once and used for both the test and the conversion.
			Microsoft.Robotics.PhysicalModel.Joint type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_ParentJoint_i1 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).ParentJoint;
            // A null ParentJoint is not assigned, so the Proxy's ParentJoint stays at its
            // constructed value.
            if ((type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_ParentJoint_i1 != null))
            {
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_ParentJoint_i1));
            }
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).ReferenceFrame;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).ServiceContract;
			// MeshScale, MeshRotation and MeshTranslation each go through the engine-to-Proxy
			// Vector3 conversion without a null test.
			Microsoft.Robotics.PhysicalModel.Vector3 type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshScale_i2 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).MeshScale;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshScale_i2));
			// MeshRotation is converted the same way as MeshScale.
			Microsoft.Robotics.PhysicalModel.Vector3 type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshRotation_i3 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).MeshRotation;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshRotation_i3));
			// MeshTranslation is converted the same way as MeshScale.
			Microsoft.Robotics.PhysicalModel.Vector3 type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshTranslation_i4 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).MeshTranslation;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshTranslation_i4));
			// State is read once for the test and the conversion.
			Microsoft.Robotics.Simulation.EntityState type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_State_i5 = ((Microsoft.Robotics.Simulation.Entity)(obsrc)).State;
			// A null State is skipped, so the Proxy's State stays as constructed instead of being
			// nulled.
			if ((type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_State_i5 != null))
            {
				((Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = (Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_State_i5));
            }
            // The Proxy object is returned as object.
            return transformTo;
        }

        /// <summary>
        /// Builds an engine SkyEntity from a Proxy SkyEntity. Both variables are declared with the
        /// SkyEntity types, so the sky members need no cast. VisualEntity and Entity members are
        /// still reached through casts, and absent nested references are set to null explicitly.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity(object transformFrom)
        {
            // Members not assigned below keep the engine SkyEntity constructor's values.
            Microsoft.Robotics.Simulation.Engine.SkyEntity transformTo = new Microsoft.Robotics.Simulation.Engine.SkyEntity();
            // A wrong argument type throws InvalidCastException, and a null argument fails at the
            // first member read.
            Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity obsrc = ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformFrom));
			// VisualTexture is assigned as is, with no conversion helper.
			transformTo.VisualTexture = obsrc.VisualTexture;
			// LightingTexture is assigned as is, like VisualTexture.
			transformTo.LightingTexture = obsrc.LightingTexture;
			// FogColor is converted by the Proxy-to-engine ColorValue method below without a null
			// test, and the result is cast to the engine ColorValue type.
			transformTo.FogColor = (Microsoft.Robotics.PhysicalModel.ColorValue)(Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue(obsrc.FogColor));
			// The fog distances pass straight through: a FogStart of 20 and a FogEnd of 100 arrive
			// as 20 and 100.
			transformTo.FogStart = obsrc.FogStart;
			// Nothing here checks that FogStart is below FogEnd or clamps either value; a pair of
			// 100 and 20 is copied in that order.
			transformTo.FogEnd = obsrc.FogEnd;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).Flags;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ChildCount;
            // A present ParentJoint is converted; otherwise null is written, so the engine entity
            // carries no joint the Proxy lacked.
            if ((((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ParentJoint != null))
            {
				((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ParentJoint));
            }
            else
            {
				((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)(null);
            }
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ReferenceFrame;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ServiceContract;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).MeshScale));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).MeshRotation));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).MeshTranslation));
            // State is converted when present and explicitly set to null when the Proxy has none.
            if ((((Microsoft.Robotics.Simulation.Proxy.Entity)(obsrc)).State != null))
            {
				((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = (Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)(obsrc)).State));
            }
            else
            {
				((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // Returned as object for the caller to cast to the engine SkyEntity type.
            return transformTo;
        }

        /// <summary>
        /// Builds a Proxy SkyEntity from an engine SkyEntity, mirroring the method above. The sky
        /// members are read directly, and nested values are converted with the 0-suffixed helpers.
        /// A null ParentJoint or State is skipped rather than assigned.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity0(object transformFrom)
        {
            // Members left unassigned keep the Proxy constructor's values.
            Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity transformTo = new Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity();
            // A wrong argument type throws InvalidCastException, and a null argument throws on the
            // first member read.
            Microsoft.Robotics.Simulation.Engine.SkyEntity obsrc = ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformFrom));
			// VisualTexture is assigned as is, with no conversion helper.
			transformTo.VisualTexture = obsrc.VisualTexture;
			// LightingTexture is assigned as is, like VisualTexture.
			transformTo.LightingTexture = obsrc.LightingTexture;
			// FogColor is read into a local before conversion, the same as in the SkyDomeEntity
			// method.
			Microsoft.Robotics.PhysicalModel.ColorValue type_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity_obj_FogColor_i0 = obsrc.FogColor;
			// The engine-to-Proxy ColorValue method below performs the conversion, with no null
			// test.
			transformTo.FogColor = (Microsoft.Robotics.PhysicalModel.Proxy.ColorValue)(Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue0(type_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity_obj_FogColor_i0));
			// FogStart is copied unchanged.
			transformTo.FogStart = obsrc.FogStart;
			// FogEnd is copied unchanged; for example, 5 and 250 stay 5 and 250.
			transformTo.FogEnd = obsrc.FogEnd;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).Flags;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).ChildCount;
			// ParentJoint is read once for the test and the conversion.
			Microsoft.Robotics.PhysicalModel.Joint type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_ParentJoint_i1 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).ParentJoint;
            // A null ParentJoint is not assigned, so the Proxy keeps its constructed value.
            if ((type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_ParentJoint_i1 != null))
            {
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_ParentJoint_i1));
            }
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).ReferenceFrame;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).ServiceContract;
			// MeshScale goes through the engine-to-Proxy Vector3 conversion without a null test.
			Microsoft.Robotics.PhysicalModel.Vector3 type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshScale_i2 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).MeshScale;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshScale_i2));
			// MeshRotation is converted the same way as MeshScale.
			Microsoft.Robotics.PhysicalModel.Vector3 type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshRotation_i3 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).MeshRotation;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshRotation_i3));
			// MeshTranslation is converted the same way as MeshScale.
			Microsoft.Robotics.PhysicalModel.Vector3 type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshTranslation_i4 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(obsrc)).MeshTranslation;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_MeshTranslation_i4));
			// State is read once for the test and the conversion.
			Microsoft.Robotics.Simulation.EntityState type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_State_i5 = ((Microsoft.Robotics.Simulation.Entity)(obsrc)).State;
			// A null State is skipped rather than written as null.
			if ((type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_State_i5 != null))
            {
				((Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = (Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(type_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_obj_State_i5));
            }
            // The Proxy SkyEntity is returned as object.
            return transformTo;
        }

        /// <summary>
        /// Builds an engine ColorValue from a Proxy ColorValue by copying the four channels one for
        /// one. The three sky-entity conversions into engine types use it for FogColor.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue(object transformFrom)
        {
            // A fresh engine ColorValue is created and filled below.
            Microsoft.Robotics.PhysicalModel.ColorValue transformTo = new Microsoft.Robotics.PhysicalModel.ColorValue();
            // A wrong argument type throws InvalidCastException here.
            Microsoft.Robotics.PhysicalModel.Proxy.ColorValue obsrc = ((Microsoft.Robotics.PhysicalModel.Proxy.ColorValue)(transformFrom));
			// The channels are copied without scaling or clamping; a Proxy color of Red 1, Green
			// 0.5, Blue 0 and Alpha 1 becomes an engine color with exactly those four numbers.
			transformTo.Red = obsrc.Red;
			// Green is copied unchanged.
			transformTo.Green = obsrc.Green;
			// Blue is copied unchanged.
			transformTo.Blue = obsrc.Blue;
			// Alpha is copied like the color channels, so a half-transparent 0.5 stays 0.5.
			transformTo.Alpha = obsrc.Alpha;
            // Returned as object; the callers cast it to the engine ColorValue type.
            return transformTo;
        }

        /// <summary>
        /// Builds a Proxy ColorValue from an engine ColorValue, the reverse of the method above.
        /// The engine-to-Proxy sky conversions use it for FogColor.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue0(object transformFrom)
        {
            // A fresh Proxy ColorValue is created and filled below.
            Microsoft.Robotics.PhysicalModel.Proxy.ColorValue transformTo = new Microsoft.Robotics.PhysicalModel.Proxy.ColorValue();
            // A wrong argument type throws InvalidCastException here.
            Microsoft.Robotics.PhysicalModel.ColorValue obsrc = ((Microsoft.Robotics.PhysicalModel.ColorValue)(transformFrom));
			// The channels are copied one for one with no range check; an engine Red of 0.25
			// arrives as 0.25.
			transformTo.Red = obsrc.Red;
			// Green is copied unchanged.
			transformTo.Green = obsrc.Green;
			// Blue is copied unchanged.
			transformTo.Blue = obsrc.Blue;
			// Alpha is copied unchanged.
			transformTo.Alpha = obsrc.Alpha;
            // Returned as object; the callers cast it to the Proxy ColorValue type.
            return transformTo;
        }

        /// <summary>
        /// Builds an engine TriangleMeshEnvironmentEntity from its Proxy. It copies the
        /// TriangleMeshShape, the MeshEntityType reached through MeshEntity, and the same
        /// VisualEntity and Entity members as the sky conversions. Absent nested references are set
        /// to null explicitly.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity(object transformFrom)
        {
            // Members not assigned below keep the engine constructor's values.
            Microsoft.Robotics.Simulation.Engine.TriangleMeshEnvironmentEntity transformTo = new Microsoft.Robotics.Simulation.Engine.TriangleMeshEnvironmentEntity();
            // A wrong argument type throws InvalidCastException, and a null argument fails at the
            // first member read.
            Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity obsrc = ((Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity)(transformFrom));
            // The TriangleMeshShape is converted only when the Proxy has one; MeshEntityType after
            // this branch is copied without conversion.
            if ((((Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity)(obsrc)).TriangleMeshShape != null))
            {
				// The shape goes through the Proxy-to-engine TriangleMeshShape conversion, and the
				// result is cast to the engine TriangleMeshShape type.
				transformTo.TriangleMeshShape = (Microsoft.Robotics.Simulation.Physics.TriangleMeshShape)(Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape(((Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity)(obsrc)).TriangleMeshShape));
            }
            else
            {
				// Without a shape, null is written explicitly, so no constructor-set shape remains
				// on the engine entity.
				transformTo.TriangleMeshShape = (Microsoft.Robotics.Simulation.Physics.TriangleMeshShape)(null);
            }
			((Microsoft.Robotics.Simulation.Engine.MeshEntity)(transformTo)).MeshEntityType = ((Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity)(obsrc)).MeshEntityType;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).Flags;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ChildCount;
            // A present ParentJoint is converted; otherwise null is written, as in the sky
            // conversions.
            if ((((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ParentJoint != null))
            {
				((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ParentJoint));
            }
            else
            {
				((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)(null);
            }
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ReferenceFrame;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).ServiceContract;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).MeshScale));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).MeshRotation));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(obsrc)).MeshTranslation));
            // State is converted when present and explicitly set to null otherwise.
            if ((((Microsoft.Robotics.Simulation.Proxy.Entity)(obsrc)).State != null))
            {
				((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = (Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)(obsrc)).State));
            }
            else
            {
				((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // Returned as object for the caller to cast to the engine
            // TriangleMeshEnvironmentEntity type.
            return transformTo;
        }
    }
}
