/*
 * Converts reconstruction entities between their service-side types and their proxy types, in the
 * direction each method's casts show. Every converter takes an object, casts it to the expected
 * source type, builds a fresh target, and copies its fields one by one. Scalar and already-shared
 * fields are assigned directly. Nested joints, vectors, entity states and shapes are handed to the
 * matching conversion methods of this partial class: the methods ending in 0 produce proxy types,
 * and the unsuffixed ones produce service-side types. No state is kept between calls, so the
 * converters can be called in any order.
 */
namespace Dss.Transforms.TransformEvdeMex
{
    using System; 
    using System.Collections.Generic;
    using Microsoft.Dss.Core.Transforms;
    using Microsoft.Dss.Base;
    
    using submsg = Microsoft.Robotics.Simulation.Engine.Proxy;


    public partial class Transforms : TransformBase
    {
        /// <summary>
        /// Builds a proxy SimplyPhysicEntity from a service-side one, so the result only ever holds
        /// proxy shapes, joints, vectors and state. The return type is object, so callers must cast
        /// the result to the proxy type.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyPhysicEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyPhysicEntity(object transformFrom)
        {
            // The target is created first, so any property skipped below because its source is
            // null keeps the value the new proxy object starts with.
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyPhysicEntity retval = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyPhysicEntity();
            // A source of the wrong type makes this cast throw InvalidCastException. A null input
            // casts to null, and the first member read on the next line then throws
            // NullReferenceException.
            EvdeMex.Robotics.Reconstruction.Entities.SimplyPhysicEntity castTransformFrom = (EvdeMex.Robotics.Reconstruction.Entities.SimplyPhysicEntity)transformFrom;
            retval.IsKinematic = castTransformFrom.IsKinematic;
            // A null BoxShapes list is not turned into an empty one: the target property is simply
            // left unassigned.
            if (castTransformFrom.BoxShapes != null)
            {
                // The count is read once, and the list is created with that capacity so adding the
                // converted shapes does not grow it.
                int count = castTransformFrom.BoxShapes.Count;
                System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape> proxyVals
                    = new System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape>(count);
                // The loop keeps positions: element ii of the source becomes element ii of the
                // target. For example, [a, null, b] becomes [convert(a), null, convert(b)], and
                // its Count stays 3.
                for (int ii = 0; ii < count; ii++)
                {
                    Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape tmp = null;
                    // Null entries are kept as null placeholders and are not passed to the
                    // converter, which would otherwise receive a null shape.
                    if (castTransformFrom.BoxShapes[ii] != null)
                    {
                        tmp = (Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0(castTransformFrom.BoxShapes[ii]);
                    }
                    else
                    {
                        tmp = null;
                    }
                    // The element is added even when tmp is null; this keeps the indexes of the
                    // two lists aligned.
                    proxyVals.Add(tmp);
                }
                // The finished list is attached only after every element has been converted.
                retval.BoxShapes = proxyVals;
            }
            // SphereShapes follows the same rules as BoxShapes: a null list stays unassigned, and
            // null elements stay null at the same index.
            if (castTransformFrom.SphereShapes != null)
            {
                int count = castTransformFrom.SphereShapes.Count;
                System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape> proxyVals
                    = new System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape>(count);
                for (int ii = 0; ii < count; ii++)
                {
                    Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape tmp = null;
                    if (castTransformFrom.SphereShapes[ii] != null)
                    {
                        tmp = (Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0(castTransformFrom.SphereShapes[ii]);
                    }
                    else
                    {
                        tmp = null;
                    }
                    proxyVals.Add(tmp);
                }
                retval.SphereShapes = proxyVals;
            }
            // Flags and ChildCount are assigned as-is, with no conversion call, because both sides
            // use the same type for them.
            retval.Flags = castTransformFrom.Flags;
            retval.ChildCount = castTransformFrom.ChildCount;
            // ParentJoint is converted only when present. When it is null, the target keeps its
            // initial value.
            if (castTransformFrom.ParentJoint != null)
            {
                retval.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(castTransformFrom.ParentJoint);
            }
            // ReferenceFrame and ServiceContract are plain assignments, so both sides use the same
            // types for them.
            retval.ReferenceFrame = castTransformFrom.ReferenceFrame;
            retval.ServiceContract = castTransformFrom.ServiceContract;
            // The three mesh vectors are converted with no null check, unlike the reference-typed
            // members around them. Each one goes through the proxy-producing Vector3 converter.
            retval.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(castTransformFrom.MeshScale);
            retval.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(castTransformFrom.MeshRotation);
            retval.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(castTransformFrom.MeshTranslation);
            // State is converted only when present, just like ParentJoint.
            if (castTransformFrom.State != null)
            {
                retval.State = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(castTransformFrom.State);
            }
            // The new proxy object is returned as object to fit the common transform signature.
            return retval;
        }

        /// <summary>
        /// Rebuilds a service-side SimplyConvexMeshEntity from its proxy form; it is the reverse of
        /// the converter that follows. In this direction, every nullable nested member is written
        /// explicitly, null included.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyConvexMeshEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyConvexMeshEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.SimplyConvexMeshEntity retval = new EvdeMex.Robotics.Reconstruction.Entities.SimplyConvexMeshEntity();
            // The cast sets the expected input type. Passing the service-side entity here throws
            // InvalidCastException.
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyConvexMeshEntity castTransformFrom = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyConvexMeshEntity)transformFrom;
            // Unlike the proxy-bound converters, a null shape here is written back as an explicit
            // null rather than skipped.
            if (castTransformFrom.ConvexMeshShape != null)
            {
                retval.ConvexMeshShape = (Microsoft.Robotics.Simulation.Physics.ConvexMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape(castTransformFrom.ConvexMeshShape);
            }
            else
            {
                retval.ConvexMeshShape = null;
            }
            // MeshEntityType is copied directly, together with Flags and ChildCount, so these
            // fields have the same type on both sides.
            retval.MeshEntityType = castTransformFrom.MeshEntityType;
            retval.Flags = castTransformFrom.Flags;
            retval.ChildCount = castTransformFrom.ChildCount;
            // The unsuffixed joint converter returns a service-side Joint, which is why its result
            // is cast to the non-proxy Joint type.
            if (castTransformFrom.ParentJoint != null)
            {
                retval.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(castTransformFrom.ParentJoint);
            }
            else
            {
                retval.ParentJoint = null;
            }
            // ReferenceFrame and ServiceContract need no conversion and are assigned directly.
            retval.ReferenceFrame = castTransformFrom.ReferenceFrame;
            retval.ServiceContract = castTransformFrom.ServiceContract;
            // The mesh scale, rotation and translation are each converted to service-side Vector3
            // values, with no null check.
            retval.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(castTransformFrom.MeshScale);
            retval.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(castTransformFrom.MeshRotation);
            retval.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(castTransformFrom.MeshTranslation);
            // A null State is written as an explicit null, so the result never keeps a State it
            // did not receive.
            if (castTransformFrom.State != null)
            {
                retval.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(castTransformFrom.State);
            }
            else
            {
                retval.State = null;
            }
            // The result is returned as object; callers cast it to the service-side
            // SimplyConvexMeshEntity.
            return retval;
        }

        /// <summary>
        /// Converts a service-side SimplyConvexMeshEntity to its proxy form, using the suffixed
        /// converters that produce proxy types. Null members are skipped instead of being written
        /// as null.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyConvexMeshEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyConvexMeshEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyConvexMeshEntity retval = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyConvexMeshEntity();
            EvdeMex.Robotics.Reconstruction.Entities.SimplyConvexMeshEntity castTransformFrom = (EvdeMex.Robotics.Reconstruction.Entities.SimplyConvexMeshEntity)transformFrom;
            // When ConvexMeshShape is null, the proxy property is left at the value the new proxy
            // object starts with.
            if (castTransformFrom.ConvexMeshShape != null)
            {
                retval.ConvexMeshShape = (Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape0(castTransformFrom.ConvexMeshShape);
            }
            // MeshEntityType, Flags and ChildCount pass through unchanged, just as they do in the
            // reverse converter above.
            retval.MeshEntityType = castTransformFrom.MeshEntityType;
            retval.Flags = castTransformFrom.Flags;
            retval.ChildCount = castTransformFrom.ChildCount;
            if (castTransformFrom.ParentJoint != null)
            {
                retval.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(castTransformFrom.ParentJoint);
            }
            // ReferenceFrame and ServiceContract are shared between both sides and assigned
            // directly.
            retval.ReferenceFrame = castTransformFrom.ReferenceFrame;
            retval.ServiceContract = castTransformFrom.ServiceContract;
            // All three mesh vectors go through the proxy-producing Vector3 converter, so none of
            // them stays a service-side Vector3.
            retval.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(castTransformFrom.MeshScale);
            retval.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(castTransformFrom.MeshRotation);
            retval.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(castTransformFrom.MeshTranslation);
            if (castTransformFrom.State != null)
            {
                retval.State = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(castTransformFrom.State);
            }
            // Returns the proxy entity. Converting it back with the method above gives a new
            // service-side object.
            return retval;
        }

        /// <summary>
        /// Rebuilds a service-side SimplyInvisibleEntity from its proxy form. It copies only the
        /// base entity fields; this type has no shape lists or mesh-shape member to convert.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyInvisibleEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyInvisibleEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.SimplyInvisibleEntity retval = new EvdeMex.Robotics.Reconstruction.Entities.SimplyInvisibleEntity();
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyInvisibleEntity castTransformFrom = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyInvisibleEntity)transformFrom;
            // Flags and ChildCount are copied directly before the nested members are converted.
            retval.Flags = castTransformFrom.Flags;
            retval.ChildCount = castTransformFrom.ChildCount;
            // A missing parent joint is written as an explicit null, which matches the other
            // proxy-to-service converters.
            if (castTransformFrom.ParentJoint != null)
            {
                retval.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(castTransformFrom.ParentJoint);
            }
            else
            {
                retval.ParentJoint = null;
            }
            retval.ReferenceFrame = castTransformFrom.ReferenceFrame;
            retval.ServiceContract = castTransformFrom.ServiceContract;
            // Each mesh vector is converted unconditionally with the service-side Vector3
            // converter.
            retval.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(castTransformFrom.MeshScale);
            retval.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(castTransformFrom.MeshRotation);
            retval.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(castTransformFrom.MeshTranslation);
            // State follows the same rule as ParentJoint: it is converted when present and set to
            // null otherwise.
            if (castTransformFrom.State != null)
            {
                retval.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(castTransformFrom.State);
            }
            else
            {
                retval.State = null;
            }
            return retval;
        }

        /// <summary>
        /// Converts a service-side SimplyInvisibleEntity to its proxy form. It copies the same base
        /// fields as the reverse converter but skips null members instead of assigning null.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyInvisibleEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyInvisibleEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyInvisibleEntity retval = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyInvisibleEntity();
            EvdeMex.Robotics.Reconstruction.Entities.SimplyInvisibleEntity castTransformFrom = (EvdeMex.Robotics.Reconstruction.Entities.SimplyInvisibleEntity)transformFrom;
            retval.Flags = castTransformFrom.Flags;
            retval.ChildCount = castTransformFrom.ChildCount;
            // ParentJoint is assigned only when non-null, through the proxy-producing joint
            // converter.
            if (castTransformFrom.ParentJoint != null)
            {
                retval.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(castTransformFrom.ParentJoint);
            }
            retval.ReferenceFrame = castTransformFrom.ReferenceFrame;
            retval.ServiceContract = castTransformFrom.ServiceContract;
            // The mesh vectors are converted with no null check, in scale, rotation, translation
            // order, just like every other converter here.
            retval.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(castTransformFrom.MeshScale);
            retval.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(castTransformFrom.MeshRotation);
            retval.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(castTransformFrom.MeshTranslation);
            if (castTransformFrom.State != null)
            {
                retval.State = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(castTransformFrom.State);
            }
            return retval;
        }

        /// <summary>
        /// Rebuilds a service-side SimplyTriggerEntity from its proxy form. It converts the trigger
        /// type, both shape lists element by element, and the shared base entity fields.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTriggerEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyTriggerEntity(object transformFrom)
        {
            EvdeMex.Robotics.Reconstruction.Entities.SimplyTriggerEntity retval = new EvdeMex.Robotics.Reconstruction.Entities.SimplyTriggerEntity();
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTriggerEntity castTransformFrom = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTriggerEntity)transformFrom;
            // This is a direct enum cast, so the value is mapped by its underlying number, not by
            // name. For example, a proxy member with value 1 becomes whichever service-side
            // TriggerType member has value 1. The two enums must keep matching numbers.
            retval.Type = (EvdeMex.Robotics.Reconstruction.Entities.SimplyTriggerEntity.TriggerType)castTransformFrom.Type;
            // BoxShapes is rebuilt with the unsuffixed shape converter, which yields service-side
            // BoxShape objects.
            if (castTransformFrom.BoxShapes != null)
            {
                int count = castTransformFrom.BoxShapes.Count;
                System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.BoxShape> proxyVals
                    = new System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.BoxShape>(count);
                // Each index is visited in order, so the rebuilt list has the same length and
                // element order as the proxy list.
                for (int ii = 0; ii < count; ii++)
                {
                    Microsoft.Robotics.Simulation.Physics.BoxShape tmp = null;
                    // A null proxy shape is not converted; it is stored as null at the same index.
                    if (castTransformFrom.BoxShapes[ii] != null)
                    {
                        tmp = (Microsoft.Robotics.Simulation.Physics.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape(castTransformFrom.BoxShapes[ii]);
                    }
                    else
                    {
                        tmp = null;
                    }
                    proxyVals.Add(tmp);
                }
                retval.BoxShapes = proxyVals;
            }
            else
            {
                // A null source list becomes an explicit null, not an empty list, so callers can
                // still tell the two cases apart.
                retval.BoxShapes = null;
            }
            // SphereShapes is handled the same way as BoxShapes: element by element, with null
            // entries and a null list both preserved.
            if (castTransformFrom.SphereShapes != null)
            {
                int count = castTransformFrom.SphereShapes.Count;
                System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.SphereShape> proxyVals
                    = new System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.SphereShape>(count);
                for (int ii = 0; ii < count; ii++)
                {
                    Microsoft.Robotics.Simulation.Physics.SphereShape tmp = null;
                    if (castTransformFrom.SphereShapes[ii] != null)
                    {
                        tmp = (Microsoft.Robotics.Simulation.Physics.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape(castTransformFrom.SphereShapes[ii]);
                    }
                    else
                    {
                        tmp = null;
                    }
                    proxyVals.Add(tmp);
                }
                retval.SphereShapes = proxyVals;
            }
            else
            {
                retval.SphereShapes = null;
            }
            // The base entity fields follow, in the same order as in the other converters.
            retval.Flags = castTransformFrom.Flags;
            retval.ChildCount = castTransformFrom.ChildCount;
            // ParentJoint is converted to a service-side Joint when present and set to null
            // otherwise.
            if (castTransformFrom.ParentJoint != null)
            {
                retval.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(castTransformFrom.ParentJoint);
            }
            else
            {
                retval.ParentJoint = null;
            }
            // ReferenceFrame and ServiceContract are assigned without any conversion.
            retval.ReferenceFrame = castTransformFrom.ReferenceFrame;
            retval.ServiceContract = castTransformFrom.ServiceContract;
            // The mesh vectors are converted to service-side Vector3 values, with no null check.
            retval.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(castTransformFrom.MeshScale);
            retval.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(castTransformFrom.MeshRotation);
            retval.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(castTransformFrom.MeshTranslation);
            // A null State becomes an explicit null on the rebuilt entity.
            if (castTransformFrom.State != null)
            {
                retval.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(castTransformFrom.State);
            }
            else
            {
                retval.State = null;
            }
            // Returns the rebuilt trigger entity as object; the caller casts it to
            // SimplyTriggerEntity.
            return retval;
        }

    }
}
