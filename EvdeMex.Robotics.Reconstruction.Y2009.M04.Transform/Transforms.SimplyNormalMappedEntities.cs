/*
 * Converts simulation entity types between their proxy form and their service form, one static
 * method per type and direction, inside a partial Transforms class derived from TransformBase.
 * Each method builds an empty target, casts the untyped input to the expected source type, then
 * views both objects through their shared base types (shape entity or mesh entity, then
 * VisualEntity, then Entity) and copies each layer's members. Nested objects such as shapes,
 * joints, vectors and entity state are not assigned directly but passed through the matching
 * helper transform for their own type. Helpers whose names end in 0 convert service to proxy, and
 * the others convert proxy to service. Methods in the proxy-to-service direction write null for a
 * missing nested object, while those in the other direction skip the assignment and leave the
 * target's default.
 */
namespace Dss.Transforms.TransformEvdeMex
{
    using Microsoft.Dss.Core.Transforms;
    using Entities = EvdeMex.Robotics.Reconstruction.Entities;
    using EntitiesProxy = EvdeMex.Robotics.Reconstruction.Entities.Proxy;
    using engine = Microsoft.Robotics.Simulation.Engine;
    using engineProxy = Microsoft.Robotics.Simulation.Engine.Proxy;
    using physics = Microsoft.Robotics.Simulation.Physics;
    using physicsProxy = Microsoft.Robotics.Simulation.Physics.Proxy;
    using physicalModel = Microsoft.Robotics.PhysicalModel;
    using physicalModelProxy = Microsoft.Robotics.PhysicalModel.Proxy;
    using simulation = Microsoft.Robotics.Simulation;
    using simulationProxy = Microsoft.Robotics.Simulation.Proxy;

    public partial class Transforms : TransformBase
    {
        /// <summary>
        /// Builds a service SimplyNormalMappedEntity from its proxy form. Members not assigned
        /// below keep whatever value the target's constructor gives them.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedEntity(object transformFrom)
        {
            Entities.SimplyNormalMappedEntity target = new Entities.SimplyNormalMappedEntity();
            // The cast throws InvalidCastException if the argument is some other type, and a null
            // argument passes the cast but then fails on the first member read.
            EntitiesProxy.SimplyNormalMappedEntity source = (EntitiesProxy.SimplyNormalMappedEntity)transformFrom;

            // Each pair of locals refers to the same source and target objects through a base
            // type. This is an implicit reference conversion, so it lets each inheritance layer be
            // copied on its own without creating new objects.
            engineProxy.SingleShapeEntity sourceShapes = source;
            engine.SingleShapeEntity targetShapes = target;
            // Casting to object makes the null test a reference comparison that skips any
            // overloaded == operator. A null proxy shape becomes an explicit null on the target,
            // and otherwise the helper's result is cast back to the service shape type.
            targetShapes.BoxShape = (object)sourceShapes.BoxShape != null
                ? (physics.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape(sourceShapes.BoxShape)
                : null;
            targetShapes.SphereShape = (object)sourceShapes.SphereShape != null
                ? (physics.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape(sourceShapes.SphereShape)
                : null;
            targetShapes.CapsuleShape = (object)sourceShapes.CapsuleShape != null
                ? (physics.CapsuleShape)Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape(sourceShapes.CapsuleShape)
                : null;

            engineProxy.VisualEntity sourceVisual = source;
            engine.VisualEntity targetVisual = target;
            // Flags, ChildCount, ReferenceFrame and ServiceContract are assigned as they are, with
            // no helper, because the two sides' types are directly assignable.
            targetVisual.Flags = sourceVisual.Flags;
            targetVisual.ChildCount = sourceVisual.ChildCount;
            // The parent joint follows the same pattern as the shapes: null is written as null,
            // and a present joint goes through the joint helper.
            targetVisual.ParentJoint = (object)sourceVisual.ParentJoint != null
                ? (physicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(sourceVisual.ParentJoint)
                : null;
            targetVisual.ReferenceFrame = sourceVisual.ReferenceFrame;
            targetVisual.ServiceContract = sourceVisual.ServiceContract;
            // The mesh vectors have no null test. Each one is passed as object to the Vector3
            // helper, and the returned object is cast back to the service Vector3.
            targetVisual.MeshScale = (physicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)sourceVisual.MeshScale);
            targetVisual.MeshRotation = (physicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)sourceVisual.MeshRotation);
            targetVisual.MeshTranslation = (physicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)sourceVisual.MeshTranslation);

            simulationProxy.Entity sourceEntity = source;
            simulation.Entity targetEntity = target;
            // The entity state is the last layer copied. A present state is converted by its own
            // helper, and a missing one becomes null.
            targetEntity.State = (object)sourceEntity.State != null
                ? (simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(sourceEntity.State)
                : null;

            // The result is returned as object, so the caller must cast it to the service type.
            return target;
        }

        /// <summary>
        /// Builds a proxy SimplyNormalMappedEntity from its service form. It mirrors the method
        /// above but calls the helpers ending in 0.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedEntity(object transformFrom)
        {
            EntitiesProxy.SimplyNormalMappedEntity target = new EntitiesProxy.SimplyNormalMappedEntity();
            Entities.SimplyNormalMappedEntity source = (Entities.SimplyNormalMappedEntity)transformFrom;

            engine.SingleShapeEntity sourceShapes = source;
            engineProxy.SingleShapeEntity targetShapes = target;
            // Each nested value is read once into a local, and that local is both tested and
            // converted.
            physics.BoxShape boxShape = sourceShapes.BoxShape;
            // When the service shape is null, nothing is assigned. The proxy target then keeps
            // what its constructor set, instead of getting an explicit null as in the
            // proxy-to-service direction.
            if ((object)boxShape != null)
            {
                targetShapes.BoxShape = (physicsProxy.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0(boxShape);
            }
            physics.SphereShape sphereShape = sourceShapes.SphereShape;
            if ((object)sphereShape != null)
            {
                targetShapes.SphereShape = (physicsProxy.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0(sphereShape);
            }
            physics.CapsuleShape capsuleShape = sourceShapes.CapsuleShape;
            if ((object)capsuleShape != null)
            {
                targetShapes.CapsuleShape = (physicsProxy.CapsuleShape)Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape0(capsuleShape);
            }

            engine.VisualEntity sourceVisual = source;
            engineProxy.VisualEntity targetVisual = target;
            // Scalar and string members are copied directly, the same as in the other direction.
            targetVisual.Flags = sourceVisual.Flags;
            targetVisual.ChildCount = sourceVisual.ChildCount;
            physicalModel.Joint parentJoint = sourceVisual.ParentJoint;
            // A null parent joint leaves the target's joint untouched, and a non-null one is
            // converted by the service-to-proxy joint helper.
            if ((object)parentJoint != null)
            {
                targetVisual.ParentJoint = (physicalModelProxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(parentJoint);
            }
            targetVisual.ReferenceFrame = sourceVisual.ReferenceFrame;
            targetVisual.ServiceContract = sourceVisual.ServiceContract;
            // There is no null test here either. Each vector is passed as object to the Vector3
            // helper ending in 0, and its result is cast to the proxy Vector3.
            targetVisual.MeshScale = (physicalModelProxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)sourceVisual.MeshScale);
            targetVisual.MeshRotation = (physicalModelProxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)sourceVisual.MeshRotation);
            targetVisual.MeshTranslation = (physicalModelProxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)sourceVisual.MeshTranslation);

            simulation.Entity sourceEntity = source;
            simulationProxy.Entity targetEntity = target;
            simulation.EntityState state = sourceEntity.State;
            // The entity state follows the same skip-on-null rule as the shapes and the joint.
            if ((object)state != null)
            {
                targetEntity.State = (simulationProxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(state);
            }

            // The proxy object is returned as object, for the caller to cast.
            return target;
        }

        /// <summary>
        /// Builds a service SimplyNormalMappedTriangleMesh from its proxy form. Its layers are
        /// TriangleMeshEnvironmentEntity, then MeshEntity, then VisualEntity, then Entity, instead
        /// of the single-shape layer used by the entity methods.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedTriangleMesh_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedTriangleMesh(object transformFrom)
        {
            Entities.SimplyNormalMappedTriangleMesh target = new Entities.SimplyNormalMappedTriangleMesh();
            // A wrong argument type throws InvalidCastException here, before any member is copied.
            EntitiesProxy.SimplyNormalMappedTriangleMesh source = (EntitiesProxy.SimplyNormalMappedTriangleMesh)transformFrom;

            engineProxy.TriangleMeshEnvironmentEntity sourceMesh = source;
            engine.TriangleMeshEnvironmentEntity targetMesh = target;
            // The triangle mesh shape is the only shape this type carries. A null shape is written
            // as null, and otherwise it is converted through its helper.
            targetMesh.TriangleMeshShape = (object)sourceMesh.TriangleMeshShape != null
                ? (physics.TriangleMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape(sourceMesh.TriangleMeshShape)
                : null;

            engineProxy.MeshEntity sourceMeshEntity = source;
            engine.MeshEntity targetMeshEntity = target;
            // MeshEntityType is copied directly, with no helper and no null check.
            targetMeshEntity.MeshEntityType = sourceMeshEntity.MeshEntityType;

            engineProxy.VisualEntity sourceVisual = source;
            engine.VisualEntity targetVisual = target;
            // The visual layer is handled exactly as in the entity conversion: direct scalars, a
            // null-checked joint, and three vectors passed through the helper without a null
            // check.
            targetVisual.Flags = sourceVisual.Flags;
            targetVisual.ChildCount = sourceVisual.ChildCount;
            targetVisual.ParentJoint = (object)sourceVisual.ParentJoint != null
                ? (physicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(sourceVisual.ParentJoint)
                : null;
            targetVisual.ReferenceFrame = sourceVisual.ReferenceFrame;
            targetVisual.ServiceContract = sourceVisual.ServiceContract;
            targetVisual.MeshScale = (physicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)sourceVisual.MeshScale);
            targetVisual.MeshRotation = (physicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)sourceVisual.MeshRotation);
            targetVisual.MeshTranslation = (physicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)sourceVisual.MeshTranslation);

            simulationProxy.Entity sourceEntity = source;
            simulation.Entity targetEntity = target;
            // A missing state becomes null on the service target.
            targetEntity.State = (object)sourceEntity.State != null
                ? (simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(sourceEntity.State)
                : null;

            return target;
        }

        /// <summary>
        /// Builds a proxy SimplyNormalMappedTriangleMesh from its service form, using the helpers
        /// ending in 0.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedTriangleMesh_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedTriangleMesh(object transformFrom)
        {
            EntitiesProxy.SimplyNormalMappedTriangleMesh target = new EntitiesProxy.SimplyNormalMappedTriangleMesh();
            Entities.SimplyNormalMappedTriangleMesh source = (Entities.SimplyNormalMappedTriangleMesh)transformFrom;

            engine.TriangleMeshEnvironmentEntity sourceMesh = source;
            engineProxy.TriangleMeshEnvironmentEntity targetMesh = target;
            physics.TriangleMeshShape triangleMeshShape = sourceMesh.TriangleMeshShape;
            // A null triangle mesh shape is skipped, so the proxy target keeps its constructor
            // default for this member.
            if ((object)triangleMeshShape != null)
            {
                targetMesh.TriangleMeshShape = (physicsProxy.TriangleMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape0(triangleMeshShape);
            }

            engine.MeshEntity sourceMeshEntity = source;
            engineProxy.MeshEntity targetMeshEntity = target;
            // MeshEntityType is assigned directly in this direction as well.
            targetMeshEntity.MeshEntityType = sourceMeshEntity.MeshEntityType;

            engine.VisualEntity sourceVisual = source;
            engineProxy.VisualEntity targetVisual = target;
            targetVisual.Flags = sourceVisual.Flags;
            targetVisual.ChildCount = sourceVisual.ChildCount;
            physicalModel.Joint parentJoint = sourceVisual.ParentJoint;
            // The joint is converted only when it is present.
            if ((object)parentJoint != null)
            {
                targetVisual.ParentJoint = (physicalModelProxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(parentJoint);
            }
            targetVisual.ReferenceFrame = sourceVisual.ReferenceFrame;
            targetVisual.ServiceContract = sourceVisual.ServiceContract;
            // Each vector is always converted, with no null check, through the service-to-proxy
            // Vector3 helper.
            targetVisual.MeshScale = (physicalModelProxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)sourceVisual.MeshScale);
            targetVisual.MeshRotation = (physicalModelProxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)sourceVisual.MeshRotation);
            targetVisual.MeshTranslation = (physicalModelProxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)sourceVisual.MeshTranslation);

            simulation.Entity sourceEntity = source;
            simulationProxy.Entity targetEntity = target;
            simulation.EntityState state = sourceEntity.State;
            // A null state leaves the proxy target's state unassigned.
            if ((object)state != null)
            {
                targetEntity.State = (simulationProxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(state);
            }

            return target;
        }

        /// <summary>
        /// Builds a service SimplyNormalMappedGoldenEntity from its proxy form. The steps and null
        /// rules are the same as for SimplyNormalMappedEntity: box, sphere and capsule shapes, then
        /// the visual layer, then the entity state.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedGoldenEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedGoldenEntity(object transformFrom)
        {
            Entities.SimplyNormalMappedGoldenEntity target = new Entities.SimplyNormalMappedGoldenEntity();
            // The input must be the proxy golden entity type, or the cast throws.
            EntitiesProxy.SimplyNormalMappedGoldenEntity source = (EntitiesProxy.SimplyNormalMappedGoldenEntity)transformFrom;

            engineProxy.SingleShapeEntity sourceShapes = source;
            engine.SingleShapeEntity targetShapes = target;
            // Each of the three shapes is converted on its own. Any shape that is null on the
            // proxy is written as null on the target, so several shapes, one shape or none may
            // come through.
            targetShapes.BoxShape = (object)sourceShapes.BoxShape != null
                ? (physics.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape(sourceShapes.BoxShape)
                : null;
            targetShapes.SphereShape = (object)sourceShapes.SphereShape != null
                ? (physics.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape(sourceShapes.SphereShape)
                : null;
            targetShapes.CapsuleShape = (object)sourceShapes.CapsuleShape != null
                ? (physics.CapsuleShape)Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape(sourceShapes.CapsuleShape)
                : null;

            engineProxy.VisualEntity sourceVisual = source;
            engine.VisualEntity targetVisual = target;
            // Flags and ChildCount are copied as they are. ChildCount is not checked against the
            // number of children, because no children are copied in this method.
            targetVisual.Flags = sourceVisual.Flags;
            targetVisual.ChildCount = sourceVisual.ChildCount;
            targetVisual.ParentJoint = (object)sourceVisual.ParentJoint != null
                ? (physicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(sourceVisual.ParentJoint)
                : null;
            targetVisual.ReferenceFrame = sourceVisual.ReferenceFrame;
            targetVisual.ServiceContract = sourceVisual.ServiceContract;
            // Scale, rotation and translation pass through the proxy-to-service Vector3 helper in
            // the same way as in the other entity conversions.
            targetVisual.MeshScale = (physicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)sourceVisual.MeshScale);
            targetVisual.MeshRotation = (physicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)sourceVisual.MeshRotation);
            targetVisual.MeshTranslation = (physicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)sourceVisual.MeshTranslation);

            simulationProxy.Entity sourceEntity = source;
            simulation.Entity targetEntity = target;
            // A present state is converted, and a missing one becomes null.
            targetEntity.State = (object)sourceEntity.State != null
                ? (simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(sourceEntity.State)
                : null;

            // The result is returned as object, and the caller casts it to the service golden
            // entity type.
            return target;
        }
    }
}
