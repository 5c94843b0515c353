/*
 * Converts simulation objects between engine-side types and the Proxy types of the same names,
 * using static methods that each handle one type in one direction and take and return object.
 * Methods whose name ends in 0 read an engine object and build a new Proxy object, and those
 * without the suffix go the other way. Each method creates a fresh target, casts its argument,
 * copies scalar members directly and hands nested objects to the helper for the same direction.
 * Converting a TriangleMeshEnvironmentEntity therefore cascades into its shape, the shape's
 * properties, and their material, density, advanced and contact-filter parts. The two directions
 * handle null children differently: engine-to-proxy skips the assignment, while proxy-to-engine
 * writes null explicitly.
 */
namespace Dss.Transforms.TransformEvdeMex
{
    using System;
    using Microsoft.Dss.Core.Transforms;

    public partial class Transforms : TransformBase
    {
        /// <summary>
        /// Builds a Proxy TriangleMeshEnvironmentEntity from an engine one. It fills members
        /// declared on the entity, then on MeshEntity, VisualEntity and Entity, in that order. Any
        /// member not assigned here keeps whatever the new proxy's constructor gave it.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity0(object transformFrom)
        {
            // The target is constructed before the argument is cast. A wrong argument type
            // therefore fails only after this allocation, and no partial result ever escapes.
            Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity target = new Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity();
            // Passing an object of another type throws InvalidCastException. Passing null gives a
            // null local0, and the read of TriangleMeshShape just below then throws
            // NullReferenceException.
            Microsoft.Robotics.Simulation.Engine.TriangleMeshEnvironmentEntity local0 = ((Microsoft.Robotics.Simulation.Engine.TriangleMeshEnvironmentEntity) (transformFrom));

            // The source property is read once into a local, and that same value is tested and
            // converted.
            Microsoft.Robotics.Simulation.Physics.TriangleMeshShape local1 = local0.TriangleMeshShape;

            // When the engine entity has no shape, the proxy's TriangleMeshShape is not touched
            // rather than set to null.
            if ((null != local1))
            {
                // This goes through the engine-to-proxy shape helper below, which in turn converts
                // the shape's TriangleMeshState, so the proxy gets a new shape object rather than
                // the engine's own. The scalar members that follow are assigned through casts to
                // MeshEntity and VisualEntity. An upcast never fails at runtime and only selects
                // the member as declared on that base class.
                target.TriangleMeshShape = ((Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape)(Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape0(local1)));
            }

            ((Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity)(target)).MeshEntityType = local0.MeshEntityType;

            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(target)).Flags = local0.Flags;

            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(target)).ChildCount = local0.ChildCount;

            // A null parent joint is skipped. A non-null one is converted by the Joint helper for
            // the same direction.
            Microsoft.Robotics.PhysicalModel.Joint local2 = local0.ParentJoint;

            if ((null != local2))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(target)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(local2)));
            }

            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(target)).ReferenceFrame = local0.ReferenceFrame;

            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(target)).ServiceContract = local0.ServiceContract;

            // The scale, rotation and translation vectors go to the Vector3 helper with no null
            // test, unlike the shape, joint and state, which are guarded.
            Microsoft.Robotics.PhysicalModel.Vector3 local3 = local0.MeshScale;

            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(target)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(local3)));

            Microsoft.Robotics.PhysicalModel.Vector3 local4 = local0.MeshRotation;

            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(target)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(local4)));

            Microsoft.Robotics.PhysicalModel.Vector3 local5 = local0.MeshTranslation;

            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(target)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(local5)));

            // State is assigned through the Entity base cast, the most general level this method
            // writes to. Like the shape and joint, it is left unset when the source has none.
            Microsoft.Robotics.Simulation.EntityState local6 = local0.State;

            if ((null != local6))
            {
                ((Microsoft.Robotics.Simulation.Proxy.Entity)(target)).State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(local6)));
            }

            // The result is typed object, so a caller must cast it back to the Proxy
            // TriangleMeshEnvironmentEntity.
            return target;
        }

        /// <summary>
        /// Builds an engine TriangleMeshShape from a Proxy one. TriangleMeshState is the only
        /// member this method assigns.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.TriangleMeshShape target = new Microsoft.Robotics.Simulation.Physics.TriangleMeshShape();
            // An argument of another type throws InvalidCastException, and a null argument fails
            // with NullReferenceException at the next line's member read.
            Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape local0 = ((Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape) (transformFrom));

            // Unlike the engine-to-proxy helpers, this one reads the property straight from local0
            // rather than through a local copy, so the property is read twice when it is non-null.
            if ((null != local0.TriangleMeshState))
            {
                // Delegates to the proxy-to-engine properties converter below, which copies
                // height-field, mesh and general shape members.
                target.TriangleMeshState = ((Microsoft.Robotics.Simulation.Physics.TriangleMeshShapeProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties(local0.TriangleMeshState)));
            }
            else
            {
                // Null is written explicitly here. For example, a proxy shape without properties
                // yields an engine shape whose TriangleMeshState is null, whatever the constructor
                // had set.
                target.TriangleMeshState = null;
            }

            return target;
        }

        /// <summary>
        /// Builds a Proxy TriangleMeshShape from an engine one. It mirrors the method above, except
        /// that a null TriangleMeshState leaves the proxy member unassigned rather than setting it
        /// to null.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape target = new Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape();
            Microsoft.Robotics.Simulation.Physics.TriangleMeshShape local0 = ((Microsoft.Robotics.Simulation.Physics.TriangleMeshShape) (transformFrom));

            Microsoft.Robotics.Simulation.Physics.TriangleMeshShapeProperties local1 = local0.TriangleMeshState;

            if ((null != local1))
            {
                // Delegates to the engine-to-proxy properties converter, so the whole properties
                // tree is rebuilt as Proxy objects.
                target.TriangleMeshState = ((Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShapeProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties0(local1)));
            }

            return target;
        }

        /// <summary>
        /// Builds engine TriangleMeshShapeProperties from the Proxy form. It copies the three
        /// height-field members first, then the members inherited from MeshShapeProperties, then
        /// those from ShapeProperties. Reads and writes on the inherited members both go through
        /// upcasts, which select the member declared on the base.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.TriangleMeshShapeProperties target = new Microsoft.Robotics.Simulation.Physics.TriangleMeshShapeProperties();
            Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShapeProperties local0 = ((Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShapeProperties) (transformFrom));

            // Scalar members are copied as plain assignments. For example, a proxy with
            // IsHeightField true and VerticalExtent 2.5 yields an engine object holding true and
            // 2.5.
            target.IsHeightField = local0.IsHeightField;

            target.VerticalExtent = local0.VerticalExtent;

            // VerticalAxis has no null test before conversion. The same holds for Dimensions,
            // LocalPose and DiffuseColor further down.
            target.VerticalAxis = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(local0.VerticalAxis)));

            ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(target)).ProcessedMeshResource = ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(local0)).ProcessedMeshResource;

            ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(target)).FaceCount = ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(local0)).FaceCount;

            ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(target)).VertexCount = ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(local0)).VertexCount;

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Name = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Name;

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).ShapeId = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).ShapeId;

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Dimensions = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Dimensions)));

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Radius = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Radius;

            // Material, MassDensity, Advanced and ContactFilter all follow this pattern. When the
            // proxy value is present it is converted by the proxy-to-engine helper. When it is
            // absent, null is written explicitly, overriding any default the engine constructor
            // set.
            if ((null != ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Material))
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Material = ((Microsoft.Robotics.Simulation.Physics.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Material)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Material = null;
            }

            // The mass density is converted only when present, otherwise it is cleared to null.
            if ((null != ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).MassDensity))
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).MassDensity = ((Microsoft.Robotics.Simulation.Physics.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).MassDensity)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).MassDensity = null;
            }

            // The advanced shape settings are treated the same way: converted when present,
            // cleared otherwise.
            if ((null != ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Advanced))
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Advanced = ((Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Advanced)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Advanced = null;
            }

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).LocalPose = ((Microsoft.Robotics.PhysicalModel.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).LocalPose)));

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).TextureFileName = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).TextureFileName;

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).DiffuseColor)));

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).EnableContactNotifications = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).EnableContactNotifications;

            // This is the last member copied. The contact filter is converted when present and
            // cleared otherwise, and EnableContactNotifications above is copied independently of
            // it.
            if ((null != ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).ContactFilter))
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).ContactFilter = ((Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).ContactFilter)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).ContactFilter = null;
            }

            // Returned as object, so a caller such as the shape converter above casts it back to
            // TriangleMeshShapeProperties.
            return target;
        }

        /// <summary>
        /// Builds Proxy TriangleMeshShapeProperties from the engine form, covering the same members
        /// as the proxy-to-engine method above. Here each nested value is first read into a local,
        /// and a null child is skipped rather than assigned null.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShapeProperties target = new Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShapeProperties();
            // The wrong argument type throws InvalidCastException, and a null argument fails at
            // the IsHeightField read below.
            Microsoft.Robotics.Simulation.Physics.TriangleMeshShapeProperties local0 = ((Microsoft.Robotics.Simulation.Physics.TriangleMeshShapeProperties) (transformFrom));

            // The members defined on TriangleMeshShapeProperties itself are copied before the
            // inherited mesh and shape members.
            target.IsHeightField = local0.IsHeightField;

            target.VerticalExtent = local0.VerticalExtent;

            Microsoft.Robotics.PhysicalModel.Vector3 local1 = local0.VerticalAxis;

            // The vertical axis is converted by the engine-to-proxy Vector3 helper without a null
            // test.
            target.VerticalAxis = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(local1)));

            ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(target)).ProcessedMeshResource = ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(local0)).ProcessedMeshResource;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(target)).FaceCount = ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(local0)).FaceCount;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(target)).VertexCount = ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(local0)).VertexCount;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Name = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).Name;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).ShapeId = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).ShapeId;

            // Dimensions, LocalPose and DiffuseColor are each read into a local and converted
            // unconditionally.
            Microsoft.Robotics.PhysicalModel.Vector3 local2 = local0.Dimensions;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Dimensions = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(local2)));

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Radius = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).Radius;

            // Material is read via local0 directly rather than through a base cast, and the same
            // value is then tested and converted.
            Microsoft.Robotics.Simulation.Physics.MaterialProperties local3 = local0.Material;

            // When the engine shape has no material, the proxy's Material keeps its constructor
            // value instead of being set to null.
            if ((null != local3))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Material = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0(local3)));
            }

            // Mass density is skipped when null, in the same way as the material.
            Microsoft.Robotics.Simulation.Physics.MassDensity local4 = local0.MassDensity;

            if ((null != local4))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).MassDensity = ((Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(local4)));
            }

            // Advanced settings are skipped when null, matching the material and mass density.
            Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties local5 = local0.Advanced;

            if ((null != local5))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Advanced = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0(local5)));
            }

            // LocalPose is converted by the engine-to-proxy Pose helper with no null test.
            Microsoft.Robotics.PhysicalModel.Pose local6 = local0.LocalPose;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).LocalPose = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(local6)));

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).TextureFileName = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).TextureFileName;

            // DiffuseColor uses the Vector4 helper, with no null test.
            Microsoft.Robotics.PhysicalModel.Vector4 local7 = local0.DiffuseColor;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(local7)));

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).EnableContactNotifications = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).EnableContactNotifications;

            // ContactFilter is the last guarded member. EnableContactNotifications, copied just
            // above, does not depend on whether a filter exists.
            Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter local8 = local0.ContactFilter;

            if ((null != local8))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).ContactFilter = ((Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0(local8)));
            }

            // The result is typed object, so the caller casts it back to the Proxy type.
            return target;
        }

        /// <summary>
        /// Builds engine MeshShapeProperties from the Proxy form. It matches the
        /// TriangleMeshShapeProperties converter above without the three height-field members.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MeshShapeProperties(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.MeshShapeProperties target = new Microsoft.Robotics.Simulation.Physics.MeshShapeProperties();
            // Argument type errors throw InvalidCastException, and a null argument fails at the
            // first member read.
            Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties local0 = ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties) (transformFrom));

            // The mesh resource and the two counts are plain copies. For example, FaceCount 12 and
            // VertexCount 8 arrive unchanged as 12 and 8.
            target.ProcessedMeshResource = local0.ProcessedMeshResource;

            target.FaceCount = local0.FaceCount;

            target.VertexCount = local0.VertexCount;

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Name = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Name;

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).ShapeId = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).ShapeId;

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Dimensions = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Dimensions)));

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Radius = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Radius;

            // As in the triangle-mesh converter, each guarded child is converted when present and
            // explicitly set to null when absent.
            if ((null != ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Material))
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Material = ((Microsoft.Robotics.Simulation.Physics.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Material)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Material = null;
            }

            if ((null != ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).MassDensity))
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).MassDensity = ((Microsoft.Robotics.Simulation.Physics.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).MassDensity)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).MassDensity = null;
            }

            // Advanced follows the same rule: converted when present, null otherwise.
            if ((null != ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Advanced))
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Advanced = ((Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).Advanced)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).Advanced = null;
            }

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).LocalPose = ((Microsoft.Robotics.PhysicalModel.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).LocalPose)));

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).TextureFileName = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).TextureFileName;

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).DiffuseColor)));

            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).EnableContactNotifications = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).EnableContactNotifications;

            // ContactFilter is the final guarded member and follows the same null-clearing rule.
            if ((null != ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).ContactFilter))
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).ContactFilter = ((Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(local0)).ContactFilter)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(target)).ContactFilter = null;
            }

            // The caller casts the returned object to MeshShapeProperties.
            return target;
        }

        /// <summary>
        /// Builds Proxy MeshShapeProperties from the engine form. It is the mirror of the method
        /// above, and it skips null children instead of clearing them.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MeshShapeProperties0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties target = new Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties();
            // A null argument gets past this cast and then fails at the ProcessedMeshResource read
            // below.
            Microsoft.Robotics.Simulation.Physics.MeshShapeProperties local0 = ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties) (transformFrom));

            // The mesh-specific members come first, then the members inherited from
            // ShapeProperties.
            target.ProcessedMeshResource = local0.ProcessedMeshResource;

            target.FaceCount = local0.FaceCount;

            target.VertexCount = local0.VertexCount;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Name = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).Name;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).ShapeId = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).ShapeId;

            // Dimensions is converted with the engine-to-proxy Vector3 helper and no null test.
            Microsoft.Robotics.PhysicalModel.Vector3 local1 = local0.Dimensions;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Dimensions = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(local1)));

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Radius = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).Radius;

            // Material, MassDensity, Advanced and ContactFilter are each read once into a local.
            // They are converted only when non-null, and otherwise the proxy keeps its constructor
            // value.
            Microsoft.Robotics.Simulation.Physics.MaterialProperties local2 = local0.Material;

            if ((null != local2))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Material = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0(local2)));
            }

            Microsoft.Robotics.Simulation.Physics.MassDensity local3 = local0.MassDensity;

            if ((null != local3))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).MassDensity = ((Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(local3)));
            }

            Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties local4 = local0.Advanced;

            if ((null != local4))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).Advanced = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0(local4)));
            }

            // LocalPose and DiffuseColor are converted unconditionally, like Dimensions.
            Microsoft.Robotics.PhysicalModel.Pose local5 = local0.LocalPose;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).LocalPose = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(local5)));

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).TextureFileName = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).TextureFileName;

            Microsoft.Robotics.PhysicalModel.Vector4 local6 = local0.DiffuseColor;

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(local6)));

            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).EnableContactNotifications = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(local0)).EnableContactNotifications;

            // The contact filter is the last nested member. It is converted by the engine-to-proxy
            // filter helper when present.
            Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter local7 = local0.ContactFilter;

            if ((null != local7))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(target)).ContactFilter = ((Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0(local7)));
            }

            // Returned as object, to be cast back to the Proxy MeshShapeProperties by the caller.
            return target;
        }
    }
}
