/*
 * Converts simulation and physical-model objects between the Proxy namespace types and their
 * counterparts in the plain Microsoft.Robotics namespaces, in both directions. Each converter
 * takes and returns object, casts its input to one concrete type, builds a new target, copies
 * scalar members by assignment and hands each nested member to the matching converter. A
 * VisualEntity flows down through Joint, JointProperties, the connector array, projection, linear
 * and drive settings. Methods whose names lack a trailing 0 read a Proxy type and build the plain
 * type, and those ending in 0 go the other way. The two Shape converters differ from the rest:
 * they return static fields of the partial class and ignore their input.
 */
using System;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Transforms;
using dssp = Microsoft.Dss.ServiceModel.Dssp;
using engineproxy = Microsoft.Robotics.Simulation.Engine.Proxy;
using enginesim = Microsoft.Robotics.Simulation.Engine;
using pm = Microsoft.Robotics.PhysicalModel;
using pmp = Microsoft.Robotics.PhysicalModel.Proxy;
using sp = Microsoft.Robotics.Simulation.Physics.Proxy;
using ss = Microsoft.Robotics.Simulation.Physics;
using ssm = Microsoft.Robotics.Simulation;
using xm = System.Xml;
using xs = System.Xml.Schema;

namespace Dss.Transforms.TransformEvdeMex
{
    public partial class Transforms : TransformBase
    {
        /// <summary>
        /// Despite the name, this reads a Proxy Quaternion and returns a plain PhysicalModel
        /// Quaternion. X, Y, Z and W are copied one to one with no normalisation, so (0, 0, 0.7071,
        /// 0.7071) comes out exactly as (0, 0, 0.7071, 0.7071).
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion(object transformFrom)
        {
            // The target starts from default rather than new, so no constructor runs and every
            // component is then set explicitly.
            Microsoft.Robotics.PhysicalModel.Quaternion transformTo = default(Microsoft.Robotics.PhysicalModel.Quaternion);
            // The cast throws when handed anything other than a Proxy Quaternion, and a null
            // argument also fails before anything is returned. Callers must therefore pick the
            // converter by the runtime type of the value.
            Microsoft.Robotics.PhysicalModel.Proxy.Quaternion transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Proxy.Quaternion)(transformFrom));
            transformTo.X = transformFrom_.X;
            transformTo.Y = transformFrom_.Y;
            transformTo.Z = transformFrom_.Z;
            transformTo.W = transformFrom_.W;
            // Returned as object, so callers cast the result back to the plain Quaternion, as the
            // other converters here do with their results.
            return transformTo;
        }
    
        /// <summary>
        /// This is the inverse of the converter above: it reads a plain Quaternion and builds a
        /// Proxy Quaternion with the same four components. A round trip through both therefore
        /// gives back equal component values.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.Quaternion transformTo = default(Microsoft.Robotics.PhysicalModel.Proxy.Quaternion);
            Microsoft.Robotics.PhysicalModel.Quaternion transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Quaternion)(transformFrom));
            transformTo.X = transformFrom_.X;
            transformTo.Y = transformFrom_.Y;
            transformTo.Z = transformFrom_.Z;
            transformTo.W = transformFrom_.W;
            return transformTo;
        }
    
        /// <summary>
        /// Converts a Proxy ShapeAdvancedProperties to the plain type. Unlike the Quaternion
        /// converters it allocates with new, and the inertia tensor is routed through the Vector3
        /// converter rather than assigned, because the Proxy and plain Vector3 are different types.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties(
                object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties transformTo = new Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties();
            Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties transformFrom_ = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties)(transformFrom));
            // MassSpaceIntertiaTensor is handed to the Vector3 converter without a null test, the
            // same way every Vector3 member in this file is treated. Its object result is cast
            // back to the plain Vector3.
            transformTo.MassSpaceIntertiaTensor =
                ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(transformFrom_.MassSpaceIntertiaTensor)));
            // Damping, pass count and trigger flag are copied as they are, with no range enforced.
            // A negative LinearDamping or a zero PhysicsCalculationPasses passes through
            // unchanged.
            transformTo.LinearDamping = transformFrom_.LinearDamping;
            transformTo.AngularDamping = transformFrom_.AngularDamping;
            transformTo.PhysicsCalculationPasses = transformFrom_.PhysicsCalculationPasses;
            transformTo.IsTrigger = transformFrom_.IsTrigger;
            return transformTo;
        }
    
        /// <summary>
        /// This runs in the reverse direction, plain ShapeAdvancedProperties to Proxy. The tensor
        /// is first read into a local, then passed to the Vector3 converter ending in 0, which
        /// produces the Proxy Vector3.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0(
                object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties transformTo = new Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties();
            Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties transformFrom_ = ((Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties)(transformFrom));
            Microsoft.Robotics.PhysicalModel.Vector3 _arg0 = transformFrom_.MassSpaceIntertiaTensor;
            transformTo.MassSpaceIntertiaTensor =
                ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_arg0)));
            transformTo.LinearDamping = transformFrom_.LinearDamping;
            transformTo.AngularDamping = transformFrom_.AngularDamping;
            transformTo.PhysicsCalculationPasses = transformFrom_.PhysicsCalculationPasses;
            transformTo.IsTrigger = transformFrom_.IsTrigger;
            return transformTo;
        }
    
        /// <summary>
        /// Works like the Quaternion converter: it starts from default and copies X, Y, Z and W
        /// from the Proxy value into the plain one, so (1, 2, 3, 4) stays (1, 2, 3, 4).
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Vector4 transformTo = default(Microsoft.Robotics.PhysicalModel.Vector4);
            Microsoft.Robotics.PhysicalModel.Proxy.Vector4 transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector4)(transformFrom));
            transformTo.X = transformFrom_.X;
            transformTo.Y = transformFrom_.Y;
            transformTo.Z = transformFrom_.Z;
            transformTo.W = transformFrom_.W;
            return transformTo;
        }
    
        /// <summary>
        /// Converts a plain Vector4 back to a Proxy Vector4, component for component. The cast
        /// throws if the argument is anything else, including null.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.Vector4 transformTo = default(Microsoft.Robotics.PhysicalModel.Proxy.Vector4);
            Microsoft.Robotics.PhysicalModel.Vector4 transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Vector4)(transformFrom));
            transformTo.X = transformFrom_.X;
            transformTo.Y = transformFrom_.Y;
            transformTo.Z = transformFrom_.Z;
            transformTo.W = transformFrom_.W;
            return transformTo;
        }
    
        /// <summary>
        /// Copies the three ContactNotificationFilter members from Proxy to plain. Stages is
        /// assigned directly, so its value carries over unchanged, and the two force thresholds are
        /// copied without clamping.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter(
                object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter transformTo = new Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter();
            Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter transformFrom_ = ((Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter)(transformFrom));
            transformTo.Stages = transformFrom_.Stages;
            transformTo.NormalForceThreshold = transformFrom_.NormalForceThreshold;
            transformTo.FrictionForceThreshold = transformFrom_.FrictionForceThreshold;
            return transformTo;
        }
    
        /// <summary>
        /// This is the plain-to-Proxy form of the filter copy above. All three members transfer by
        /// assignment, with no nested conversion.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0(
                object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter transformTo = new Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter();
            Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter transformFrom_ = ((Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter)(transformFrom));
            transformTo.Stages = transformFrom_.Stages;
            transformTo.NormalForceThreshold = transformFrom_.NormalForceThreshold;
            transformTo.FrictionForceThreshold = transformFrom_.FrictionForceThreshold;
            return transformTo;
        }
    
        /// <summary>
        /// Ignores its argument entirely and returns the static _cachedInstance. Every call
        /// therefore yields the same object whichever Proxy Shape was passed, and even a null
        /// argument does not throw here. Any change a caller makes to the returned object is seen
        /// by every later caller.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_Shape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_Shape(object transformFrom)
        {
            return _cachedInstance;
        }
    
        /// <summary>
        /// Follows the same pattern for the other direction: it returns the static _cachedInstance0
        /// whatever is passed in. The result is shared between callers and carries none of the
        /// input's values.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_Shape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_Shape0(object transformFrom)
        {
            return _cachedInstance0;
        }
    
        /// <summary>
        /// Converts a Proxy VisualEntity into a new plain VisualEntity. Scalars are assigned, the
        /// three mesh vectors go through the Vector3 converter, and ParentJoint and State are
        /// converted only when present. Members not named here keep whatever the new instance's
        /// constructor gave them.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Engine.VisualEntity transformTo = new Microsoft.Robotics.Simulation.Engine.VisualEntity();
            Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity transformFrom_ = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom));
            // Flags and ChildCount are copied as values. ChildCount is not recomputed, and no
            // child entities are converted by this method.
            transformTo.Flags = transformFrom_.Flags;
            transformTo.ChildCount = transformFrom_.ChildCount;
            // ParentJoint is tested first because the Joint converter reads members of its
            // argument. A missing joint is written as an explicit null, so the constructor's
            // default for ParentJoint never survives on this path.
            if ((transformFrom_.ParentJoint != null))
            {
                transformTo.ParentJoint =
                    ((Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(transformFrom_.ParentJoint)));
            }
            else
            {
                transformTo.ParentJoint = null;
            }
            // ReferenceFrame and ServiceContract are assigned directly with no conversion step, so
            // the target holds the same values as the source.
            transformTo.ReferenceFrame = transformFrom_.ReferenceFrame;
            transformTo.ServiceContract = transformFrom_.ServiceContract;
            // Each mesh vector is converted separately. The three calls are independent, so their
            // order does not matter.
            transformTo.MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(transformFrom_.MeshScale)));
            transformTo.MeshRotation =
                ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(transformFrom_.MeshRotation)));
            transformTo.MeshTranslation =
                ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(transformFrom_.MeshTranslation)));
            // State is reached through the Entity cast on both sides. A null State is written as
            // null; otherwise the EntityState converter builds a plain EntityState.
            if ((((ssm.Proxy.Entity)(transformFrom_)).State != null))
            {
                ((ssm.Entity)(transformTo)).State = ((ssm.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((ssm.Proxy.Entity)(transformFrom_)).State)));
            }
            else
            {
                ((ssm.Entity)(transformTo)).State = null;
            }
            return transformTo;
        }
    
        /// <summary>
        /// Converts a plain VisualEntity to a Proxy one, mirroring the converter above except that
        /// null members are skipped instead of assigned. When ParentJoint or State is null, the
        /// target keeps whatever the Proxy VisualEntity constructor set. A round trip therefore
        /// reproduces a null only if that constructor default is null.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity transformTo = new Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity();
            Microsoft.Robotics.Simulation.Engine.VisualEntity transformFrom_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom));
            transformTo.Flags = transformFrom_.Flags;
            transformTo.ChildCount = transformFrom_.ChildCount;
            // Each source member is read once into a local, and that local is both null-tested and
            // passed on, so the getter runs a single time per member.
            Microsoft.Robotics.PhysicalModel.Joint _arg0 = transformFrom_.ParentJoint;
            if ((_arg0 != null))
            {
                transformTo.ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(_arg0)));
            }
            transformTo.ReferenceFrame = transformFrom_.ReferenceFrame;
            transformTo.ServiceContract = transformFrom_.ServiceContract;
            Microsoft.Robotics.PhysicalModel.Vector3 _arg1 = transformFrom_.MeshScale;
            transformTo.MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_arg1)));
            Microsoft.Robotics.PhysicalModel.Vector3 _arg2 = transformFrom_.MeshRotation;
            transformTo.MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_arg2)));
            Microsoft.Robotics.PhysicalModel.Vector3 _arg3 = transformFrom_.MeshTranslation;
            transformTo.MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_arg3)));
            // State is read through the plain Entity view of the source. Only if it is non-null is
            // it converted and written through the Proxy Entity view of the target.
            ssm.EntityState _arg4 = ((ssm.Entity)(transformFrom_)).State;
            if ((_arg4 != null))
            {
                ((ssm.Proxy.Entity)(transformTo)).State = ((ssm.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(_arg4)));
            }
            return transformTo;
        }
    
        /// <summary>
        /// Builds a plain Joint from a Proxy Joint, and State is the only member carried over. For
        /// example, a Proxy Joint whose State is null yields a plain Joint with State null and no
        /// other member touched.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Joint transformTo = new Microsoft.Robotics.PhysicalModel.Joint();
            Microsoft.Robotics.PhysicalModel.Proxy.Joint transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(transformFrom));
            // The null test guards the JointProperties converter below, which casts and then reads
            // Name and other members of its argument, and so would throw on null.
            if ((transformFrom_.State != null))
            {
                transformTo.State = ((Microsoft.Robotics.PhysicalModel.JointProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties(transformFrom_.State)));
            }
            else
            {
                transformTo.State = null;
            }
            return transformTo;
        }
    
        /// <summary>
        /// Converts a plain Joint to a Proxy Joint. State is converted only when present; when it
        /// is null, the target's State is left at its constructor value rather than set.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.Joint transformTo = new Microsoft.Robotics.PhysicalModel.Proxy.Joint();
            Microsoft.Robotics.PhysicalModel.Joint transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Joint)(transformFrom));
            Microsoft.Robotics.PhysicalModel.JointProperties _arg0 = transformFrom_.State;
            if ((_arg0 != null))
            {
                transformTo.State = ((Microsoft.Robotics.PhysicalModel.Proxy.JointProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties0(_arg0)));
            }
            return transformTo;
        }
    
        /// <summary>
        /// Converts Proxy JointProperties into the plain type. Name and the force, torque and
        /// collision settings are copied, and the connector array is rebuilt element by element.
        /// Projection, Linear and Angular are each converted only when non-null, and otherwise set
        /// to null.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.JointProperties transformTo = new Microsoft.Robotics.PhysicalModel.JointProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointProperties transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Proxy.JointProperties)(transformFrom));
            // Name is assigned without a check, so a null Name simply stays null.
            transformTo.Name = transformFrom_.Name;
            // A null Connectors array stays null. A non-null one, even of length zero, produces a
            // new array of the same length, so an empty source gives an empty target rather than
            // null.
            if ((transformFrom_.Connectors != null))
            {
                int _len0 = transformFrom_.Connectors.Length;
                // The target array is freshly allocated, so the result never shares the source's
                // array, and later edits to one array do not show in the other.
                Microsoft.Robotics.PhysicalModel.EntityJointConnector[] _arr0 = new Microsoft.Robotics.PhysicalModel.EntityJointConnector[_len0];
                for (int _ix0 = 0; (_ix0 < _len0); _ix0 = (_ix0 + 1))
                {
                    Microsoft.Robotics.PhysicalModel.EntityJointConnector _element0 = null;
                    // Null slots are kept as null at the same index instead of being dropped, so
                    // positions line up with the source. For example, source [a, null, b] gives a
                    // three-element target [a', null, b'], where a' and b' come from the
                    // EntityJointConnector converter.
                    if ((transformFrom_.Connectors[_ix0] != null))
                    {
                        _element0 =
                            ((Microsoft.Robotics.PhysicalModel.EntityJointConnector)(Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector(transformFrom_.Connectors[_ix0])));
                    }
                    else
                    {
                        _element0 = null;
                    }
                    _arr0[_ix0] = _element0;
                }
                transformTo.Connectors = _arr0;
            }
            else
            {
                transformTo.Connectors = null;
            }
            // MaximumForce, MaximumTorque and EnableCollisions are copied as they are, with no
            // limits applied, so a zero or negative force passes through unchanged.
            transformTo.MaximumForce = transformFrom_.MaximumForce;
            transformTo.MaximumTorque = transformFrom_.MaximumTorque;
            transformTo.EnableCollisions = transformFrom_.EnableCollisions;
            // Projection, Linear and Angular are independent optional members. Each is converted
            // only when present, and a null in one does not affect the others.
            if ((transformFrom_.Projection != null))
            {
                transformTo.Projection =
                    ((Microsoft.Robotics.PhysicalModel.JointProjectionProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties(transformFrom_.Projection)));
            }
            else
            {
                transformTo.Projection = null;
            }
            if ((transformFrom_.Linear != null))
            {
                transformTo.Linear =
                    ((Microsoft.Robotics.PhysicalModel.JointLinearProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties(transformFrom_.Linear)));
            }
            else
            {
                transformTo.Linear = null;
            }
            if ((transformFrom_.Angular != null))
            {
                transformTo.Angular =
                    ((Microsoft.Robotics.PhysicalModel.JointAngularProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties(transformFrom_.Angular)));
            }
            else
            {
                transformTo.Angular = null;
            }
            return transformTo;
        }
    
        /// <summary>
        /// Converts plain JointProperties to Proxy, with the same structure as the converter above.
        /// The difference is that null sources are skipped rather than written: a null Connectors,
        /// Projection, Linear or Angular leaves that target member at its Proxy constructor value.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointProperties transformTo = new Microsoft.Robotics.PhysicalModel.Proxy.JointProperties();
            Microsoft.Robotics.PhysicalModel.JointProperties transformFrom_ = ((Microsoft.Robotics.PhysicalModel.JointProperties)(transformFrom));
            transformTo.Name = transformFrom_.Name;
            // Connectors is read once into a local, and its length fixes the size of the new Proxy
            // array, so an array of length 2 yields exactly two Proxy slots.
            Microsoft.Robotics.PhysicalModel.EntityJointConnector[] _arg0 = transformFrom_.Connectors;
            if ((_arg0 != null))
            {
                int _len1 = _arg0.Length;
                Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector[] _arr1 = new Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector[_len1];
                for (int _ix1 = 0; (_ix1 < _len1); _ix1 = (_ix1 + 1))
                {
                    Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector _element1 = null;
                    // Each element is fetched once, and only non-null elements are converted. A
                    // null element leaves the slot at its null initial value, keeping indices
                    // aligned with the source.
                    Microsoft.Robotics.PhysicalModel.EntityJointConnector _arg1 = _arg0[_ix1];
                    if ((_arg1 != null))
                    {
                        _element1 =
                            ((Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector)(Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector0(_arg1)));
                    }
                    _arr1[_ix1] = _element1;
                }
                transformTo.Connectors = _arr1;
            }
            transformTo.MaximumForce = transformFrom_.MaximumForce;
            transformTo.MaximumTorque = transformFrom_.MaximumTorque;
            transformTo.EnableCollisions = transformFrom_.EnableCollisions;
            // Each optional member follows the same pattern: read into a local, test for null,
            // then convert with the converter ending in 0 for the Proxy direction.
            Microsoft.Robotics.PhysicalModel.JointProjectionProperties _arg2 = transformFrom_.Projection;
            if ((_arg2 != null))
            {
                transformTo.Projection = ((Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties0(_arg2)));
            }
            Microsoft.Robotics.PhysicalModel.JointLinearProperties _arg3 = transformFrom_.Linear;
            if ((_arg3 != null))
            {
                transformTo.Linear = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties0(_arg3)));
            }
            Microsoft.Robotics.PhysicalModel.JointAngularProperties _arg4 = transformFrom_.Angular;
            if ((_arg4 != null))
            {
                transformTo.Angular = ((Microsoft.Robotics.PhysicalModel.Proxy.JointAngularProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties0(_arg4)));
            }
            return transformTo;
        }
    
        /// <summary>
        /// Converts a Proxy EntityJointConnector to the plain type, with each of the three vectors
        /// going through the Vector3 converter. Vectors are copied as given, so nothing here checks
        /// that JointNormal and JointAxis are unit length or perpendicular.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.EntityJointConnector transformTo = new Microsoft.Robotics.PhysicalModel.EntityJointConnector();
            Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector)(transformFrom));
            // EntityName is assigned without a check, so a null or empty name passes through
            // unchanged.
            transformTo.EntityName = transformFrom_.EntityName;
            transformTo.JointNormal = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(transformFrom_.JointNormal)));
            transformTo.JointAxis = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(transformFrom_.JointAxis)));
            transformTo.JointConnectPoint = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(transformFrom_.JointConnectPoint)));
            return transformTo;
        }
    
        /// <summary>
        /// This is the plain-to-Proxy form of the connector copy. Each vector is read into a local
        /// first and converted with the Vector3 converter ending in 0.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector transformTo = new Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector();
            Microsoft.Robotics.PhysicalModel.EntityJointConnector transformFrom_ = ((Microsoft.Robotics.PhysicalModel.EntityJointConnector)(transformFrom));
            transformTo.EntityName = transformFrom_.EntityName;
            Microsoft.Robotics.PhysicalModel.Vector3 _arg0 = transformFrom_.JointNormal;
            transformTo.JointNormal = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_arg0)));
            Microsoft.Robotics.PhysicalModel.Vector3 _arg1 = transformFrom_.JointAxis;
            transformTo.JointAxis = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_arg1)));
            Microsoft.Robotics.PhysicalModel.Vector3 _arg2 = transformFrom_.JointConnectPoint;
            transformTo.JointConnectPoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_arg2)));
            return transformTo;
        }
    
        /// <summary>
        /// Copies the three projection settings from Proxy to plain by assignment. ProjectionMode
        /// and the distance and angle thresholds carry over unchanged, with no unit conversion or
        /// clamping.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.JointProjectionProperties transformTo = new Microsoft.Robotics.PhysicalModel.JointProjectionProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties)(transformFrom));
            transformTo.ProjectionMode = transformFrom_.ProjectionMode;
            transformTo.ProjectionDistanceThreshold = transformFrom_.ProjectionDistanceThreshold;
            transformTo.ProjectionAngleThreshold = transformFrom_.ProjectionAngleThreshold;
            return transformTo;
        }
    
        /// <summary>
        /// Reverses the projection copy, plain to Proxy, again with no nested conversion.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties transformTo = new Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties();
            Microsoft.Robotics.PhysicalModel.JointProjectionProperties transformFrom_ = ((Microsoft.Robotics.PhysicalModel.JointProjectionProperties)(transformFrom));
            transformTo.ProjectionMode = transformFrom_.ProjectionMode;
            transformTo.ProjectionDistanceThreshold = transformFrom_.ProjectionDistanceThreshold;
            transformTo.ProjectionAngleThreshold = transformFrom_.ProjectionAngleThreshold;
            return transformTo;
        }
    
        /// <summary>
        /// Converts Proxy JointLinearProperties to the plain type. The three per-axis motion modes
        /// are assigned, and each drive and the motion limit is converted only when present,
        /// otherwise set to null. The drive target position and velocity always go through the
        /// Vector3 converter.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.JointLinearProperties transformTo = new Microsoft.Robotics.PhysicalModel.JointLinearProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties)(transformFrom));
            transformTo.XMotionMode = transformFrom_.XMotionMode;
            transformTo.YMotionMode = transformFrom_.YMotionMode;
            transformTo.ZMotionMode = transformFrom_.ZMotionMode;
            // Drives are handled axis by axis. For example, a source with only an X drive produces
            // a target with XDrive converted and both YDrive and ZDrive null.
            if ((transformFrom_.XDrive != null))
            {
                transformTo.XDrive =
                    ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(transformFrom_.XDrive)));
            }
            else
            {
                transformTo.XDrive = null;
            }
            if ((transformFrom_.YDrive != null))
            {
                transformTo.YDrive =
                    ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(transformFrom_.YDrive)));
            }
            else
            {
                transformTo.YDrive = null;
            }
            if ((transformFrom_.ZDrive != null))
            {
                transformTo.ZDrive =
                    ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(transformFrom_.ZDrive)));
            }
            else
            {
                transformTo.ZDrive = null;
            }
            // MotionLimit uses the JointLimitProperties converter under the same null rule as the
            // drives.
            if ((transformFrom_.MotionLimit != null))
            {
                transformTo.MotionLimit =
                    ((Microsoft.Robotics.PhysicalModel.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(transformFrom_.MotionLimit)));
            }
            else
            {
                transformTo.MotionLimit = null;
            }
            // The two drive targets are converted without a null test, like every Vector3 in this
            // file.
            transformTo.DriveTargetPosition = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(transformFrom_.DriveTargetPosition)));
            transformTo.DriveTargetVelocity = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(transformFrom_.DriveTargetVelocity)));
            return transformTo;
        }
    
        /// <summary>
        /// Converts plain JointLinearProperties to Proxy. Each optional member is read into a local
        /// and converted with the converter ending in 0 when non-null; otherwise it is left at the
        /// Proxy constructor value.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties transformTo = new Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties();
            Microsoft.Robotics.PhysicalModel.JointLinearProperties transformFrom_ = ((Microsoft.Robotics.PhysicalModel.JointLinearProperties)(transformFrom));
            transformTo.XMotionMode = transformFrom_.XMotionMode;
            transformTo.YMotionMode = transformFrom_.YMotionMode;
            transformTo.ZMotionMode = transformFrom_.ZMotionMode;
            Microsoft.Robotics.PhysicalModel.JointDriveProperties _arg0 = transformFrom_.XDrive;
            if ((_arg0 != null))
            {
                transformTo.XDrive = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(_arg0)));
            }
            Microsoft.Robotics.PhysicalModel.JointDriveProperties _arg1 = transformFrom_.YDrive;
            if ((_arg1 != null))
            {
                transformTo.YDrive = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(_arg1)));
            }
            Microsoft.Robotics.PhysicalModel.JointDriveProperties _arg2 = transformFrom_.ZDrive;
            if ((_arg2 != null))
            {
                transformTo.ZDrive = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(_arg2)));
            }
            Microsoft.Robotics.PhysicalModel.JointLimitProperties _arg3 = transformFrom_.MotionLimit;
            if ((_arg3 != null))
            {
                transformTo.MotionLimit =
                    ((Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties)(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(_arg3)));
            }
            Microsoft.Robotics.PhysicalModel.Vector3 _arg4 = transformFrom_.DriveTargetPosition;
            transformTo.DriveTargetPosition = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_arg4)));
            Microsoft.Robotics.PhysicalModel.Vector3 _arg5 = transformFrom_.DriveTargetVelocity;
            transformTo.DriveTargetVelocity = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_arg5)));
            return transformTo;
        }
    
        /// <summary>
        /// Converts a Proxy JointDriveProperties into the plain type, copying Mode and ForceLimit
        /// directly and converting Spring only when present. The linear converter calls this once
        /// for each drive axis that is set, so a drive without a spring becomes a plain drive with
        /// Spring null.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.JointDriveProperties transformTo = new Microsoft.Robotics.PhysicalModel.JointDriveProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties transformFrom_ = ((Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties)(transformFrom));
            transformTo.Mode = transformFrom_.Mode;
            if ((transformFrom_.Spring != null))
            {
                transformTo.Spring =
                    ((Microsoft.Robotics.PhysicalModel.SpringProperties)(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties(transformFrom_.Spring)));
            }
            else
            {
                transformTo.Spring = null;
            }
            transformTo.ForceLimit = transformFrom_.ForceLimit;
            return transformTo;
        }
    
        /// <summary>
        /// Converts a plain drive to a Proxy drive, assigning Mode and ForceLimit directly. Spring
        /// is converted only when non-null and is otherwise left at the Proxy constructor value.
        /// The linear converter ending in 0 calls this for each drive axis that is set.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties transformTo = new Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties();
            Microsoft.Robotics.PhysicalModel.JointDriveProperties transformFrom_ = ((Microsoft.Robotics.PhysicalModel.JointDriveProperties)(transformFrom));
            transformTo.Mode = transformFrom_.Mode;
            Microsoft.Robotics.PhysicalModel.SpringProperties _arg0 = transformFrom_.Spring;
            if ((_arg0 != null))
            {
                transformTo.Spring = ((Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties)(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties0(_arg0)));
            }
            transformTo.ForceLimit = transformFrom_.ForceLimit;
            return transformTo;
        }
    }
}
