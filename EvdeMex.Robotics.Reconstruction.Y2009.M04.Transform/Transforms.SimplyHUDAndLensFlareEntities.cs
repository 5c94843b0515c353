/*
 * Converts simulation entity objects to and from their proxy counterparts, with one static method
 * per type and direction. Each method takes and returns object, so all of them share a single
 * untyped transform shape on this TransformBase subclass. Each one casts its argument to the
 * source type, creates a new target instance and fills it field by field. Plain values are
 * assigned as they are, while Joint, Vector3, Vector4 and EntityState values go through conversion
 * helpers called on this class. The two directions treat a null nested object differently, and no
 * state is kept between calls, so the methods can be called in any order.
 */
namespace Dss.Transforms.TransformEvdeMex {
    using System;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using EvdeMex.Robotics.Reconstruction;
    using EvdeMex.Robotics.Reconstruction.Entities;
    using EvdeMex.Robotics.Reconstruction.Entities.Proxy;
    
    
    public partial class Transforms : Microsoft.Dss.Core.Transforms.TransformBase {
        
        /// <summary>
        /// Builds a new proxy SimplyHUDEntity from a SimplyHUDEntity. The cast below throws if the
        /// argument is of another type, and a null argument fails at the first field read. A fresh
        /// object is returned on every call, so a caller may change the result without touching the
        /// source entity.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyHUDEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHUDEntity(object transformFrom) {
            global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyHUDEntity retVal = new global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyHUDEntity();
            global::EvdeMex.Robotics.Reconstruction.Entities.SimplyHUDEntity from = ((global::EvdeMex.Robotics.Reconstruction.Entities.SimplyHUDEntity)(transformFrom));
            // Flags and ChildCount are assigned directly with no helper, so the proxy gets the
            // same values as the source.
            retVal.Flags = from.Flags;
            retVal.ChildCount = from.ChildCount;
            // The joint is read once into a local so the null test and the conversion use the same
            // value. When it is null the assignment is skipped and ParentJoint keeps whatever the
            // new proxy was constructed with.
            global::Microsoft.Robotics.PhysicalModel.Joint pi_ParentJoint = from.ParentJoint;
            if ((pi_ParentJoint != null)) {
                retVal.ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(pi_ParentJoint)));
            }
            // ReferenceFrame and ServiceContract are assigned as they are, with no conversion.
            retVal.ReferenceFrame = from.ReferenceFrame;
            retVal.ServiceContract = from.ServiceContract;
            // The three mesh vectors are passed to the suffixed Vector3 helper with no null test.
            // Any handling of an empty value is left to that helper.
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshScale = from.MeshScale;
            retVal.MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshScale)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshRotation = from.MeshRotation;
            retVal.MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshRotation)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshTranslation = from.MeshTranslation;
            retVal.MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshTranslation)));
            // Same pattern as ParentJoint: State is converted only when present. Otherwise it is
            // left at the proxy's constructed value, not forced to null.
            global::Microsoft.Robotics.Simulation.EntityState pi_State = from.State;
            if ((pi_State != null)) {
                retVal.State = ((global::Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(pi_State)));
            }
            return retVal;
        }
        
        /// <summary>
        /// Builds a SimplyHUDTextEntity from its proxy form, which is the reverse of the method
        /// that follows it. It copies the same set of fields as the HUD conversions above.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHUDTextEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyHUDTextEntity(object transformFrom) {
            global::EvdeMex.Robotics.Reconstruction.Entities.SimplyHUDTextEntity retVal = new global::EvdeMex.Robotics.Reconstruction.Entities.SimplyHUDTextEntity();
            global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyHUDTextEntity from = ((global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyHUDTextEntity)(transformFrom));
            // The fields are copied in the same order as the reverse method, so the two stay easy
            // to compare when a field is added to one side.
            retVal.Flags = from.Flags;
            retVal.ChildCount = from.ChildCount;
            // Unlike the entity-to-proxy methods, this direction uses the unsuffixed Joint helper.
            // It also writes null explicitly when the proxy has no joint, so the entity never
            // keeps a constructor-set joint.
            if ((from.ParentJoint != null)) {
                retVal.ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(from.ParentJoint)));
            }
            else {
                retVal.ParentJoint = null;
            }
            retVal.ReferenceFrame = from.ReferenceFrame;
            retVal.ServiceContract = from.ServiceContract;
            // The mesh vectors use the unsuffixed Vector3 helper, and the result is cast back to
            // the entity-side Vector3 type.
            retVal.MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshScale)));
            retVal.MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshRotation)));
            retVal.MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshTranslation)));
            // State gets an explicit null when the proxy has none, the same as ParentJoint above.
            // A round trip of an entity with a null State therefore gives null only on this side.
            if ((from.State != null)) {
                retVal.State = ((global::Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(from.State)));
            }
            else {
                retVal.State = null;
            }
            return retVal;
        }
        
        /// <summary>
        /// Converts a SimplyHUDTextEntity to its proxy, field for field the same as the
        /// SimplyHUDEntity method at the top of the class. A field added to the entity must be
        /// added here and in the reverse method, or it is lost when the object crosses the proxy
        /// boundary.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyHUDTextEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHUDTextEntity(object transformFrom) {
            global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyHUDTextEntity retVal = new global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyHUDTextEntity();
            global::EvdeMex.Robotics.Reconstruction.Entities.SimplyHUDTextEntity from = ((global::EvdeMex.Robotics.Reconstruction.Entities.SimplyHUDTextEntity)(transformFrom));
            retVal.Flags = from.Flags;
            retVal.ChildCount = from.ChildCount;
            // A null joint leaves the proxy's ParentJoint unassigned instead of setting it to
            // null.
            global::Microsoft.Robotics.PhysicalModel.Joint pi_ParentJoint = from.ParentJoint;
            if ((pi_ParentJoint != null)) {
                retVal.ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(pi_ParentJoint)));
            }
            retVal.ReferenceFrame = from.ReferenceFrame;
            retVal.ServiceContract = from.ServiceContract;
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshScale = from.MeshScale;
            retVal.MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshScale)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshRotation = from.MeshRotation;
            retVal.MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshRotation)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshTranslation = from.MeshTranslation;
            retVal.MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshTranslation)));
            // A null State is skipped, so the proxy keeps its constructed value.
            global::Microsoft.Robotics.Simulation.EntityState pi_State = from.State;
            if ((pi_State != null)) {
                retVal.State = ((global::Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(pi_State)));
            }
            // The object is returned as object, so callers must cast it to the proxy
            // SimplyHUDTextEntity.
            return retVal;
        }
        
        /// <summary>
        /// Rebuilds a SimplyLensFlareEntity from its proxy. It copies the same fields in the same
        /// order as the HUD text conversion, and no field specific to lens flares is carried
        /// across.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyLensFlareEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyLensFlareEntity(object transformFrom) {
            global::EvdeMex.Robotics.Reconstruction.Entities.SimplyLensFlareEntity retVal = new global::EvdeMex.Robotics.Reconstruction.Entities.SimplyLensFlareEntity();
            global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLensFlareEntity from = ((global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLensFlareEntity)(transformFrom));
            retVal.Flags = from.Flags;
            retVal.ChildCount = from.ChildCount;
            // A missing proxy joint becomes an explicit null on the entity.
            if ((from.ParentJoint != null)) {
                retVal.ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(from.ParentJoint)));
            }
            else {
                retVal.ParentJoint = null;
            }
            retVal.ReferenceFrame = from.ReferenceFrame;
            retVal.ServiceContract = from.ServiceContract;
            // The vectors are converted with no null test, as in every proxy-to-entity method
            // here.
            retVal.MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshScale)));
            retVal.MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshRotation)));
            retVal.MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshTranslation)));
            // A missing proxy State becomes an explicit null, so the new entity never holds a
            // State the proxy did not have.
            if ((from.State != null)) {
                retVal.State = ((global::Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(from.State)));
            }
            else {
                retVal.State = null;
            }
            return retVal;
        }
        
        /// <summary>
        /// Converts a SimplyLensFlareEntity to its proxy, following the same steps as the other
        /// entity-to-proxy methods.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyLensFlareEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyLensFlareEntity(object transformFrom) {
            global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLensFlareEntity retVal = new global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLensFlareEntity();
            global::EvdeMex.Robotics.Reconstruction.Entities.SimplyLensFlareEntity from = ((global::EvdeMex.Robotics.Reconstruction.Entities.SimplyLensFlareEntity)(transformFrom));
            retVal.Flags = from.Flags;
            retVal.ChildCount = from.ChildCount;
            // Only a non-null joint is converted. Otherwise ParentJoint is left as the proxy
            // constructor set it.
            global::Microsoft.Robotics.PhysicalModel.Joint pi_ParentJoint = from.ParentJoint;
            if ((pi_ParentJoint != null)) {
                retVal.ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(pi_ParentJoint)));
            }
            retVal.ReferenceFrame = from.ReferenceFrame;
            retVal.ServiceContract = from.ServiceContract;
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshScale = from.MeshScale;
            retVal.MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshScale)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshRotation = from.MeshRotation;
            retVal.MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshRotation)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshTranslation = from.MeshTranslation;
            retVal.MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshTranslation)));
            // A null State is skipped, not written.
            global::Microsoft.Robotics.Simulation.EntityState pi_State = from.State;
            if ((pi_State != null)) {
                retVal.State = ((global::Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(pi_State)));
            }
            return retVal;
        }
        
        /// <summary>
        /// Rebuilds a SimplyLightSourceEntity from its proxy. The light-specific fields come first,
        /// then the same common entity fields as the other conversions.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyLightSourceEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyLightSourceEntity(object transformFrom) {
            global::EvdeMex.Robotics.Reconstruction.Entities.SimplyLightSourceEntity retVal = new global::EvdeMex.Robotics.Reconstruction.Entities.SimplyLightSourceEntity();
            global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLightSourceEntity from = ((global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLightSourceEntity)(transformFrom));
            // Type is assigned directly, so the entity gets the same value the proxy carried.
            retVal.Type = from.Type;
            // Color is a Vector4 and goes through the unsuffixed Vector4 helper with no null test,
            // in the same way the mesh vectors use the Vector3 helper.
            retVal.Color = ((global::Microsoft.Robotics.PhysicalModel.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(from.Color)));
            // SpotUmbra, FalloffStart, FalloffEnd and CastsShadows are assigned as they are. Any
            // range rule on these values is not enforced here.
            retVal.SpotUmbra = from.SpotUmbra;
            retVal.FalloffStart = from.FalloffStart;
            retVal.FalloffEnd = from.FalloffEnd;
            retVal.CastsShadows = from.CastsShadows;
            retVal.Flags = from.Flags;
            retVal.ChildCount = from.ChildCount;
            // Null joints become explicit nulls on the entity, the same as in the other
            // proxy-to-entity methods.
            if ((from.ParentJoint != null)) {
                retVal.ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(from.ParentJoint)));
            }
            else {
                retVal.ParentJoint = null;
            }
            retVal.ReferenceFrame = from.ReferenceFrame;
            retVal.ServiceContract = from.ServiceContract;
            retVal.MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshScale)));
            retVal.MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshRotation)));
            retVal.MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.MeshTranslation)));
            // A null State is written through as null.
            if ((from.State != null)) {
                retVal.State = ((global::Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(from.State)));
            }
            else {
                retVal.State = null;
            }
            return retVal;
        }
        
        /// <summary>
        /// Converts a SimplyLightSourceEntity to its proxy, reversing the method above it with the
        /// same field order.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyLightSourceEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyLightSourceEntity(object transformFrom) {
            global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLightSourceEntity retVal = new global::EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLightSourceEntity();
            global::EvdeMex.Robotics.Reconstruction.Entities.SimplyLightSourceEntity from = ((global::EvdeMex.Robotics.Reconstruction.Entities.SimplyLightSourceEntity)(transformFrom));
            retVal.Type = from.Type;
            // Color is read into a local and converted with the suffixed Vector4 helper, the
            // counterpart of the unsuffixed one used in the reverse direction.
            global::Microsoft.Robotics.PhysicalModel.Vector4 pi_Color = from.Color;
            retVal.Color = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(pi_Color)));
            retVal.SpotUmbra = from.SpotUmbra;
            retVal.FalloffStart = from.FalloffStart;
            retVal.FalloffEnd = from.FalloffEnd;
            // The remaining light fields are assigned directly, with no conversion or range
            // checks.
            retVal.CastsShadows = from.CastsShadows;
            retVal.Flags = from.Flags;
            retVal.ChildCount = from.ChildCount;
            // Joint conversion is skipped when the joint is null, leaving the proxy's default in
            // place.
            global::Microsoft.Robotics.PhysicalModel.Joint pi_ParentJoint = from.ParentJoint;
            if ((pi_ParentJoint != null)) {
                retVal.ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(pi_ParentJoint)));
            }
            retVal.ReferenceFrame = from.ReferenceFrame;
            retVal.ServiceContract = from.ServiceContract;
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshScale = from.MeshScale;
            retVal.MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshScale)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshRotation = from.MeshRotation;
            retVal.MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshRotation)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 pi_MeshTranslation = from.MeshTranslation;
            retVal.MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(pi_MeshTranslation)));
            // State is converted only when present. A null State leaves the proxy's constructed
            // value untouched.
            global::Microsoft.Robotics.Simulation.EntityState pi_State = from.State;
            if ((pi_State != null)) {
                retVal.State = ((global::Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(pi_State)));
            }
            // The new proxy is returned as object. The caller must cast it to the proxy
            // SimplyLightSourceEntity type before reading its fields.
            return retVal;
        }
    }
}
