/*
 * Converts primitive physics shape descriptions (box, sphere and capsule) between the types in the
 * Microsoft.Robotics Proxy namespaces and the matching simulation types, with one static method
 * for each direction. Each method takes and returns object. It casts its input to the source type,
 * builds a new target instance and fills it member by member. Nested values such as vectors,
 * poses, materials, mass densities, advanced properties and contact filters go to sibling
 * transform methods of the same partial class. Methods whose names end in 0 go from simulation
 * type to proxy type, and the others go from proxy type to simulation type. No field is read or
 * written, so each result depends only on the argument.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using W3C.Soap;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel.Proxy;

namespace Dss.Transforms.TransformEvdeMex
{
    public partial class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        
        /// <summary>
        /// Builds a simulation BoxShapeProperties from a proxy one. Name, ShapeId, Radius,
        /// TextureFileName and EnableContactNotifications are assigned directly. Every composite
        /// member goes through its own transform method, and the object that method returns is cast
        /// back to the simulation type. An input of any other type throws InvalidCastException at
        /// the cast. A null input passes the cast and then throws NullReferenceException on the
        /// first member read.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.BoxShapeProperties transformTo = new Microsoft.Robotics.Simulation.Physics.BoxShapeProperties();
            Microsoft.Robotics.Simulation.Physics.Proxy.BoxShapeProperties t = (Microsoft.Robotics.Simulation.Physics.Proxy.BoxShapeProperties)transformFrom;
            transformTo.Name = t.Name;
            transformTo.ShapeId = t.ShapeId;
            // Dimensions is converted without a null test, and so are LocalPose and DiffuseColor
            // below. Only Material, MassDensity, Advanced and ContactFilter are tested for null
            // before their converter is called.
            transformTo.Dimensions = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(t.Dimensions)));
            transformTo.Radius = t.Radius;
            // A null material never reaches its converter. The else branch writes null explicitly,
            // so the target ends with null rather than whatever the BoxShapeProperties constructor
            // put there. For example, a proxy with Material null and MassDensity set yields a
            // target with Material null and with MassDensity holding the object returned by the
            // mass density converter.
            if ((t.Material != null))
            {
                transformTo.Material = ((Microsoft.Robotics.Simulation.Physics.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties(t.Material)));
            }
            else
            {
                transformTo.Material = null;
            }
            if ((t.MassDensity != null))
            {
                transformTo.MassDensity = ((Microsoft.Robotics.Simulation.Physics.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(t.MassDensity)));
            }
            else
            {
                transformTo.MassDensity = null;
            }
            if ((t.Advanced != null))
            {
                transformTo.Advanced = ((Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties(t.Advanced)));
            }
            else
            {
                transformTo.Advanced = null;
            }
            // The cast back from object is needed because every converter in this class returns
            // object. A result of the wrong type would throw InvalidCastException here.
            transformTo.LocalPose = ((Microsoft.Robotics.PhysicalModel.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(t.LocalPose)));
            transformTo.TextureFileName = t.TextureFileName;
            transformTo.DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(t.DiffuseColor)));
            transformTo.EnableContactNotifications = t.EnableContactNotifications;
            // This follows the same null rule as Material: a missing filter stays null and is not
            // handed to the filter converter.
            if ((t.ContactFilter != null))
            {
                transformTo.ContactFilter = ((Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter(t.ContactFilter)));
            }
            else
            {
                transformTo.ContactFilter = null;
            }
            // The result is returned as object. Callers cast it to the simulation
            // BoxShapeProperties.
            return transformTo;
        }
        
        /// <summary>
        /// Works in the opposite direction to the method above: it builds a proxy
        /// BoxShapeProperties from a simulation one, with the same set of members. Each composite
        /// source member is first read into a local (r0 to r6). That local serves as both the null
        /// test and the converter argument, so the member is read once.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.BoxShapeProperties transformTo0 = new Microsoft.Robotics.Simulation.Physics.Proxy.BoxShapeProperties();
            Microsoft.Robotics.Simulation.Physics.BoxShapeProperties t0 = (Microsoft.Robotics.Simulation.Physics.BoxShapeProperties)transformFrom;
            transformTo0.Name = t0.Name;
            transformTo0.ShapeId = t0.ShapeId;
            Microsoft.Robotics.PhysicalModel.Vector3 r0 = t0.Dimensions;
            transformTo0.Dimensions = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(r0)));
            transformTo0.Radius = t0.Radius;
            Microsoft.Robotics.Simulation.Physics.MaterialProperties r1 = t0.Material;
            // Unlike the proxy-to-simulation direction, there is no else branch. A null Material
            // leaves transformTo0.Material as the new proxy instance's constructor set it, and the
            // converter is not called.
            if ((r1 != null))
            {
                transformTo0.Material = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0(r1)));
            }
            Microsoft.Robotics.Simulation.Physics.MassDensity r2 = t0.MassDensity;
            // MassDensity follows the same rule: it is converted only when present, and otherwise
            // the constructor's value stays.
            if ((r2 != null))
            {
                transformTo0.MassDensity = ((Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(r2)));
            }
            Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties r3 = t0.Advanced;
            if ((r3 != null))
            {
                transformTo0.Advanced = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0(r3)));
            }
            Microsoft.Robotics.PhysicalModel.Pose r4 = t0.LocalPose;
            // The pose is converted without a null test, through the pose converter whose name
            // ends in 0, which goes toward the proxy type.
            transformTo0.LocalPose = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(r4)));
            transformTo0.TextureFileName = t0.TextureFileName;
            Microsoft.Robotics.PhysicalModel.Vector4 r5 = t0.DiffuseColor;
            transformTo0.DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(r5)));
            transformTo0.EnableContactNotifications = t0.EnableContactNotifications;
            Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter r6 = t0.ContactFilter;
            // The contact filter is converted only when present. With no else branch, a null
            // source filter leaves the proxy's ContactFilter untouched.
            if ((r6 != null))
            {
                transformTo0.ContactFilter = ((Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0(r6)));
            }
            return transformTo0;
        }
        
        /// <summary>
        /// Converts a proxy SphereShape wrapper to a simulation SphereShape. The only member
        /// handled is SphereState, which goes through the SphereShapeProperties converter further
        /// down this file.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.SphereShape transformTo = new Microsoft.Robotics.Simulation.Physics.SphereShape();
            Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape t = ((Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape)(transformFrom));
            // A null SphereState is written as null explicitly, so a wrapper without state
            // converts without calling the properties converter.
            if ((t.SphereState != null))
            {
                transformTo.SphereState = ((Microsoft.Robotics.Simulation.Physics.SphereShapeProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties(t.SphereState)));
            }
            else
            {
                transformTo.SphereState = null;
            }
            // The returned wrapper holds a new properties object rather than the proxy's own
            // SphereState instance.
            return transformTo;
        }
        
        /// <summary>
        /// Builds a proxy SphereShape from a simulation one by converting SphereState with the
        /// properties converter whose name ends in 0.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape transformTo0 = new Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape();
            Microsoft.Robotics.Simulation.Physics.SphereShape t0 = ((Microsoft.Robotics.Simulation.Physics.SphereShape)(transformFrom));
            Microsoft.Robotics.Simulation.Physics.SphereShapeProperties r0 = t0.SphereState;
            // There is no else branch. With a null SphereState, the new proxy wrapper keeps
            // whatever SphereState its constructor gave it.
            if ((r0 != null))
            {
                transformTo0.SphereState = ((Microsoft.Robotics.Simulation.Physics.Proxy.SphereShapeProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties0(r0)));
            }
            return transformTo0;
        }
        
        /// <summary>
        /// Applies the same member-by-member copy as the box converter to sphere properties. Both
        /// Dimensions and Radius are copied, just as for a box, so the member set of the three
        /// properties converters in this file stays the same. If a member is added to one of them,
        /// it has to be added to the others to keep them consistent.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.SphereShapeProperties transformTo = new Microsoft.Robotics.Simulation.Physics.SphereShapeProperties();
            // Unlike the box converter, the cast here is wrapped in extra parentheses, which has
            // no effect. A wrong input type still throws InvalidCastException.
            Microsoft.Robotics.Simulation.Physics.Proxy.SphereShapeProperties t = ((Microsoft.Robotics.Simulation.Physics.Proxy.SphereShapeProperties)(transformFrom));
            transformTo.Name = t.Name;
            transformTo.ShapeId = t.ShapeId;
            transformTo.Dimensions = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(t.Dimensions)));
            transformTo.Radius = t.Radius;
            // The null test and the explicit null in the else branch keep a missing material null
            // in the simulation object.
            if ((t.Material != null))
            {
                transformTo.Material = ((Microsoft.Robotics.Simulation.Physics.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties(t.Material)));
            }
            else
            {
                transformTo.Material = null;
            }
            if ((t.MassDensity != null))
            {
                transformTo.MassDensity = ((Microsoft.Robotics.Simulation.Physics.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(t.MassDensity)));
            }
            else
            {
                transformTo.MassDensity = null;
            }
            if ((t.Advanced != null))
            {
                transformTo.Advanced = ((Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties(t.Advanced)));
            }
            else
            {
                transformTo.Advanced = null;
            }
            // LocalPose and DiffuseColor are converted unconditionally, as in the box converter.
            transformTo.LocalPose = ((Microsoft.Robotics.PhysicalModel.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(t.LocalPose)));
            transformTo.TextureFileName = t.TextureFileName;
            transformTo.DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(t.DiffuseColor)));
            transformTo.EnableContactNotifications = t.EnableContactNotifications;
            if ((t.ContactFilter != null))
            {
                transformTo.ContactFilter = ((Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter(t.ContactFilter)));
            }
            else
            {
                transformTo.ContactFilter = null;
            }
            // The result is cast to SphereShapeProperties by the SphereShape wrapper converter
            // above.
            return transformTo;
        }
        
        /// <summary>
        /// Builds proxy SphereShapeProperties from simulation ones. Composite members are read once
        /// into locals, and those that may be null are converted only when present.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.SphereShapeProperties transformTo0 = new Microsoft.Robotics.Simulation.Physics.Proxy.SphereShapeProperties();
            Microsoft.Robotics.Simulation.Physics.SphereShapeProperties t0 = ((Microsoft.Robotics.Simulation.Physics.SphereShapeProperties)(transformFrom));
            transformTo0.Name = t0.Name;
            transformTo0.ShapeId = t0.ShapeId;
            Microsoft.Robotics.PhysicalModel.Vector3 r0 = t0.Dimensions;
            transformTo0.Dimensions = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(r0)));
            transformTo0.Radius = t0.Radius;
            Microsoft.Robotics.Simulation.Physics.MaterialProperties r1 = t0.Material;
            // With a null source material, the proxy's Material keeps its constructor value,
            // because there is no else branch in this direction.
            if ((r1 != null))
            {
                transformTo0.Material = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0(r1)));
            }
            Microsoft.Robotics.Simulation.Physics.MassDensity r2 = t0.MassDensity;
            if ((r2 != null))
            {
                transformTo0.MassDensity = ((Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(r2)));
            }
            Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties r3 = t0.Advanced;
            if ((r3 != null))
            {
                transformTo0.Advanced = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0(r3)));
            }
            Microsoft.Robotics.PhysicalModel.Pose r4 = t0.LocalPose;
            // Pose conversion toward the proxy type uses the converter whose name ends in 0.
            // Mixing up the two directions would make the cast on this line fail.
            transformTo0.LocalPose = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(r4)));
            transformTo0.TextureFileName = t0.TextureFileName;
            Microsoft.Robotics.PhysicalModel.Vector4 r5 = t0.DiffuseColor;
            transformTo0.DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(r5)));
            transformTo0.EnableContactNotifications = t0.EnableContactNotifications;
            Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter r6 = t0.ContactFilter;
            if ((r6 != null))
            {
                transformTo0.ContactFilter = ((Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0(r6)));
            }
            // The result is returned as object. The SphereShape converter whose name ends in 0
            // casts it to the proxy SphereShapeProperties.
            return transformTo0;
        }
        
        /// <summary>
        /// Converts a proxy CapsuleShape wrapper to a simulation CapsuleShape. It carries over
        /// CapsuleState through the capsule properties converter below.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.CapsuleShape transformTo = new Microsoft.Robotics.Simulation.Physics.CapsuleShape();
            Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape t = ((Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape)(transformFrom));
            // A null CapsuleState becomes an explicit null in the simulation wrapper, and the
            // properties converter is skipped.
            if ((t.CapsuleState != null))
            {
                transformTo.CapsuleState = ((Microsoft.Robotics.Simulation.Physics.CapsuleShapeProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties(t.CapsuleState)));
            }
            else
            {
                transformTo.CapsuleState = null;
            }
            return transformTo;
        }
        
        /// <summary>
        /// Builds a proxy CapsuleShape from a simulation one. CapsuleState is read once into r0,
        /// and that local serves as both the null test and the converter argument.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape transformTo0 = new Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape();
            Microsoft.Robotics.Simulation.Physics.CapsuleShape t0 = ((Microsoft.Robotics.Simulation.Physics.CapsuleShape)(transformFrom));
            Microsoft.Robotics.Simulation.Physics.CapsuleShapeProperties r0 = t0.CapsuleState;
            // There is no else branch. A null CapsuleState leaves the proxy wrapper's CapsuleState
            // as its constructor set it.
            if ((r0 != null))
            {
                transformTo0.CapsuleState = ((Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShapeProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties0(r0)));
            }
            return transformTo0;
        }
        
        /// <summary>
        /// Builds simulation CapsuleShapeProperties from proxy ones with the same member set and
        /// null rules as the box and sphere converters. The four nullable composites get explicit
        /// nulls when missing, and Dimensions, LocalPose and DiffuseColor are always converted.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.CapsuleShapeProperties transformTo = new Microsoft.Robotics.Simulation.Physics.CapsuleShapeProperties();
            Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShapeProperties t = ((Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShapeProperties)(transformFrom));
            transformTo.Name = t.Name;
            transformTo.ShapeId = t.ShapeId;
            // Both Dimensions and Radius are copied for a capsule, just as for a sphere and a box.
            transformTo.Dimensions = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(t.Dimensions)));
            transformTo.Radius = t.Radius;
            if ((t.Material != null))
            {
                transformTo.Material = ((Microsoft.Robotics.Simulation.Physics.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties(t.Material)));
            }
            else
            {
                transformTo.Material = null;
            }
            if ((t.MassDensity != null))
            {
                transformTo.MassDensity = ((Microsoft.Robotics.Simulation.Physics.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(t.MassDensity)));
            }
            else
            {
                transformTo.MassDensity = null;
            }
            // A null Advanced block stays null in the target and never reaches its converter.
            if ((t.Advanced != null))
            {
                transformTo.Advanced = ((Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties(t.Advanced)));
            }
            else
            {
                transformTo.Advanced = null;
            }
            transformTo.LocalPose = ((Microsoft.Robotics.PhysicalModel.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(t.LocalPose)));
            transformTo.TextureFileName = t.TextureFileName;
            transformTo.DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(t.DiffuseColor)));
            transformTo.EnableContactNotifications = t.EnableContactNotifications;
            // A present ContactFilter is converted to a new simulation filter, and a missing one
            // is written as null.
            if ((t.ContactFilter != null))
            {
                transformTo.ContactFilter = ((Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter(t.ContactFilter)));
            }
            else
            {
                transformTo.ContactFilter = null;
            }
            // The result is returned as object. The CapsuleShape wrapper converter above casts it
            // back to CapsuleShapeProperties.
            return transformTo;
        }
    }
}
