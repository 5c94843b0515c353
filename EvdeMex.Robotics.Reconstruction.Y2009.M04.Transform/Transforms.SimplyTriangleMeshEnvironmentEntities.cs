/*
 * Converts simulation entity objects between their service-side types in
 * EvdeMex.Robotics.Reconstruction.Entities and the matching Proxy types, as static members of the
 * partial Transforms class that extends the DSS TransformBase. Each method takes an object, casts
 * it to the expected source type, builds a fresh target instance and fills it property by
 * property. Nested values such as the mesh shape, parent joint, mesh vectors and entity state are
 * handed to the other converter methods of this partial class, while plain members are assigned
 * directly. Proxy-to-service methods write null into the target when a nested source value is
 * null; service-to-proxy methods skip the assignment instead.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using Microsoft.Dss.Core.Attributes;

using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.Simulation.Physics.Proxy;
using Microsoft.Robotics.Simulation.Proxy;
using Microsoft.Robotics.Simulation.Engine.Proxy;

using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.PhysicalModel.Proxy;

using EvdeMex.Robotics.Reconstruction.Entities;
using EvdeMex.Robotics.Reconstruction.Entities.Proxy;

namespace Dss.Transforms.TransformEvdeMex
{
    public partial class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        /// <summary>
        /// Builds a service-side SerializableTriangleMeshEnvironmentEntity from its proxy form,
        /// returning it typed as object.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SerializableTriangleMeshEnvironmentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SerializableTriangleMeshEnvironmentEntity ( object transformFrom )
        {
          // The target comes from the default constructor, so any member this method does not
          // assign keeps whatever that constructor sets.
          EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity returnValue = new EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity ();
          // If the argument is not the proxy type this cast throws InvalidCastException; a null
          // argument passes the cast but fails with NullReferenceException at the first property
          // read.
          EvdeMex.Robotics.Reconstruction.Entities.Proxy.SerializableTriangleMeshEnvironmentEntity transformFromTyped = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SerializableTriangleMeshEnvironmentEntity)transformFrom;

          //copy value properties
          if( transformFromTyped.TriangleMeshShape != null )
            returnValue.TriangleMeshShape = (Microsoft.Robotics.Simulation.Physics.TriangleMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape( transformFromTyped.TriangleMeshShape );
          else
            returnValue.TriangleMeshShape = null;
          // MeshEntityType, Flags and ChildCount are assigned straight across with no converter
          // call, unlike the shape above and the joint below.
          returnValue.MeshEntityType = transformFromTyped.MeshEntityType;
          returnValue.Flags = transformFromTyped.Flags;
          returnValue.ChildCount = transformFromTyped.ChildCount;
          // A non-null proxy joint goes through the joint converter and its result is cast to the
          // PhysicalModel Joint type; a null one sets ParentJoint to null explicitly, as was done
          // for the shape.
          if( transformFromTyped.ParentJoint != null )
            returnValue.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint( transformFromTyped.ParentJoint );
          else
            returnValue.ParentJoint = null;
          // ReferenceFrame and ServiceContract are also assigned directly, without conversion.
          returnValue.ReferenceFrame = transformFromTyped.ReferenceFrame;
          returnValue.ServiceContract = transformFromTyped.ServiceContract;
          // The three mesh vectors are passed to the Vector3 converter with no null check, unlike
          // the shape, joint and state, and each result is cast to the PhysicalModel Vector3 type.
          returnValue.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3( transformFromTyped.MeshScale);
          returnValue.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3( transformFromTyped.MeshRotation);
          returnValue.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3( transformFromTyped.MeshTranslation);
      
          // State is converted last; a null proxy State gives a null State on the result.
          if( transformFromTyped.State != null )
            returnValue.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState( transformFromTyped.State );
          else
            returnValue.State = null;
		
          // The result is typed as object, so a caller must cast it to use it as the service-side
          // entity.
          return returnValue;
        }
        
        /// <summary>
        /// Reverse of the method above: builds a proxy SerializableTriangleMeshEnvironmentEntity
        /// from the service-side entity, using the converter variants whose names end in 0 and
        /// casting their results to the Proxy types.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SerializableTriangleMeshEnvironmentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SerializableTriangleMeshEnvironmentEntity ( object transformFrom )
        {
          EvdeMex.Robotics.Reconstruction.Entities.Proxy.SerializableTriangleMeshEnvironmentEntity returnValue = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SerializableTriangleMeshEnvironmentEntity ();
          // The same cast rules apply here: a wrong type throws InvalidCastException and a null
          // argument fails at the first property read.
          EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity transformFromTyped = (EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFrom;

          //copy value properties
          Microsoft.Robotics.Simulation.Physics.TriangleMeshShape triangleMeshShape = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).TriangleMeshShape;
          // When the service-side shape is null the assignment is skipped, so the proxy
          // TriangleMeshShape keeps its constructor default instead of being set to null as in the
          // opposite direction.
          if( triangleMeshShape != null )
            returnValue.TriangleMeshShape = (Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape0( triangleMeshShape);
          // MeshEntityType, Flags and ChildCount are assigned directly, mirroring the
          // proxy-to-service method.
          returnValue.MeshEntityType = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).MeshEntityType;
          returnValue.Flags = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).Flags;
          returnValue.ChildCount = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).ChildCount;
          // The joint is read into a local so it can be null-checked and then converted; a null
          // joint leaves the proxy's ParentJoint untouched.
          Microsoft.Robotics.PhysicalModel.Joint parentJoint = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).ParentJoint;
          if( parentJoint != null )
            returnValue.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0( parentJoint);
          // ReferenceFrame and ServiceContract pass straight through with no conversion.
          returnValue.ReferenceFrame = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).ReferenceFrame;
          returnValue.ServiceContract = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).ServiceContract;
          // Each mesh vector is read into a local and converted without a null check, matching the
          // proxy-to-service direction.
          Microsoft.Robotics.PhysicalModel.Vector3 meshScale = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).MeshScale;
          returnValue.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30( meshScale);
          Microsoft.Robotics.PhysicalModel.Vector3 meshRotation = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).MeshRotation;
          returnValue.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30( meshRotation);
          Microsoft.Robotics.PhysicalModel.Vector3 meshTranslation = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).MeshTranslation;
          returnValue.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30( meshTranslation);
          // State follows the skip-on-null pattern, so a service entity with null State yields a
          // proxy whose State is the constructor default.
          Microsoft.Robotics.Simulation.EntityState state = ((EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity)transformFromTyped).State;
          if( state != null )
            returnValue.State = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0( state);
      
          // The proxy is returned as object, like every method here.
          return returnValue;
        }
        
        /// <summary>
        /// Builds a service-side SimplyTriangleMeshEnvironmentEntity from its proxy form; the body
        /// sets the same members in the same order as the SerializableTriangleMeshEnvironmentEntity
        /// version, so a member added to one mapping is not picked up by the other unless added
        /// there too.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTriangleMeshEnvironmentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyTriangleMeshEnvironmentEntity ( object transformFrom )
        {
          // A fresh service entity is created; members not set below keep their constructor
          // defaults.
          EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity returnValue = new EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity ();
          // A wrong argument type throws InvalidCastException here; a null argument fails at the
          // first property read.
          EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTriangleMeshEnvironmentEntity transformFromTyped = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTriangleMeshEnvironmentEntity)transformFrom;

          //copy value properties
          if( transformFromTyped.TriangleMeshShape != null )
            returnValue.TriangleMeshShape = (Microsoft.Robotics.Simulation.Physics.TriangleMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape( transformFromTyped.TriangleMeshShape );
          else
            returnValue.TriangleMeshShape = null;
          // These three members are assigned directly, with no converter.
          returnValue.MeshEntityType = transformFromTyped.MeshEntityType;
          returnValue.Flags = transformFromTyped.Flags;
          returnValue.ChildCount = transformFromTyped.ChildCount;
          // A null proxy joint gives an explicit null ParentJoint; otherwise the joint converter
          // result is cast to the PhysicalModel Joint type.
          if( transformFromTyped.ParentJoint != null )
            returnValue.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint( transformFromTyped.ParentJoint );
          else
            returnValue.ParentJoint = null;
          // ReferenceFrame and ServiceContract pass through unchanged.
          returnValue.ReferenceFrame = transformFromTyped.ReferenceFrame;
          returnValue.ServiceContract = transformFromTyped.ServiceContract;
          // The mesh vectors are converted without a null check and cast to the PhysicalModel
          // Vector3 type.
          returnValue.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3( transformFromTyped.MeshScale);
          returnValue.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3( transformFromTyped.MeshRotation);
          returnValue.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3( transformFromTyped.MeshTranslation);
      
          // A null proxy State gives a null State; otherwise it is converted and cast to the
          // Simulation EntityState type.
          if( transformFromTyped.State != null )
            returnValue.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState( transformFromTyped.State );
          else
            returnValue.State = null;
		
          // Returned as object.
          return returnValue;
        }
        
        /// <summary>
        /// Builds a proxy SimplyTriangleMeshEnvironmentEntity from the service-side entity with the
        /// converter variants ending in 0, following the same skip-on-null rules as the
        /// SerializableTriangleMeshEnvironmentEntity service-to-proxy method.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyTriangleMeshEnvironmentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTriangleMeshEnvironmentEntity ( object transformFrom )
        {
          EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTriangleMeshEnvironmentEntity returnValue = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTriangleMeshEnvironmentEntity ();
          // The input is cast once here; a wrong type throws InvalidCastException.
          EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity transformFromTyped = (EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFrom;

          //copy value properties
          Microsoft.Robotics.Simulation.Physics.TriangleMeshShape triangleMeshShape = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).TriangleMeshShape; 
          // A null shape skips the assignment, leaving the proxy default rather than forcing null.
          if( triangleMeshShape != null )
            returnValue.TriangleMeshShape = (Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape0( triangleMeshShape);
          // These members are assigned directly, as in every method of this class.
          returnValue.MeshEntityType = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).MeshEntityType;
          returnValue.Flags = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).Flags;
          returnValue.ChildCount = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).ChildCount;
          // The joint is held in a local for the null check; a null joint leaves the proxy's
          // ParentJoint unassigned.
          Microsoft.Robotics.PhysicalModel.Joint parentJoint = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).ParentJoint;
          if( parentJoint != null )
            returnValue.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0( parentJoint);
          // ReferenceFrame and ServiceContract are copied by plain assignment.
          returnValue.ReferenceFrame = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).ReferenceFrame;
          returnValue.ServiceContract = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).ServiceContract;
          // Each vector is read into a local and converted without a null check.
          Microsoft.Robotics.PhysicalModel.Vector3 meshScale = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).MeshScale;
          returnValue.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30( meshScale);
          Microsoft.Robotics.PhysicalModel.Vector3 meshRotation = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).MeshRotation;
          returnValue.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30( meshRotation);
          Microsoft.Robotics.PhysicalModel.Vector3 meshTranslation = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).MeshTranslation;
          returnValue.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30( meshTranslation);
          // A null State is skipped, so the proxy keeps its constructor default for State.
          Microsoft.Robotics.Simulation.EntityState state = ((EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity)transformFromTyped).State;
          if( state != null )
            returnValue.State = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0( state);
      
          // Returned as object for the caller to cast.
          return returnValue;
        }
        
        /// <summary>
        /// Builds a service-side SimplyPhysicEntity from its proxy form. Instead of a triangle mesh
        /// and MeshEntityType it carries IsKinematic and lists of box and sphere shapes, while
        /// Flags, the joint, the vectors and the state use the same conversions as the mesh entity
        /// methods.
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyPhysicEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyPhysicEntity ( object transformFrom )
        {
          // The target comes from the default constructor; members not set below keep its
          // defaults.
          EvdeMex.Robotics.Reconstruction.Entities.SimplyPhysicEntity returnValue = new EvdeMex.Robotics.Reconstruction.Entities.SimplyPhysicEntity ();
          // A wrong argument type throws InvalidCastException; a null argument fails when
          // IsKinematic is read.
          EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyPhysicEntity transformFromTyped = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyPhysicEntity)transformFrom;

          //copy value properties
          returnValue.IsKinematic = transformFromTyped.IsKinematic;
          // A null proxy box list gives a null list on the result, not an empty one; an empty
          // proxy list gives a new empty list.
          if( transformFromTyped.BoxShapes != null )
          {
            // The count is read once and used both as the capacity of the new list and as the loop
            // bound, so the result has exactly as many entries as the source, in the same order.
            int BoxShapes_array_size = transformFromTyped.BoxShapes.Count;
            List<Microsoft.Robotics.Simulation.Physics.BoxShape> BoxShapes_typed_list = new List<Microsoft.Robotics.Simulation.Physics.BoxShape>(BoxShapes_array_size);
            for(int BoxShapes_index = 0; BoxShapes_index < BoxShapes_array_size; ++BoxShapes_index)
            {
              // Null entries are kept as null at the same index rather than dropped, so indexes
              // line up. For example a proxy list [box A, null, box B] becomes a list of 3 holding
              // converted A at 0, null at 1 and converted B at 2.
              Microsoft.Robotics.Simulation.Physics.BoxShape BoxShapes_list_item = null;
              if( transformFromTyped.BoxShapes[BoxShapes_index] != null )
                BoxShapes_list_item = (Microsoft.Robotics.Simulation.Physics.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape( transformFromTyped.BoxShapes[BoxShapes_index] );
              else
                BoxShapes_list_item = null;
              // Each non-null entry goes through the box shape converter and is cast to the
              // Physics BoxShape type before being appended.
              BoxShapes_typed_list.Add(BoxShapes_list_item);
            }
            // The newly built list is what the result receives, not the proxy's list object.
            returnValue.BoxShapes = BoxShapes_typed_list;
          }
          else
            returnValue.BoxShapes = null;
          // Sphere shapes are rebuilt with the same null, count and order rules as the boxes,
          // using the sphere shape converter.
          if( transformFromTyped.SphereShapes != null )
          {
            // Count, capacity and loop bound come from this single read, as for the boxes.
            int SphereShapes_array_size = transformFromTyped.SphereShapes.Count;
            List<Microsoft.Robotics.Simulation.Physics.SphereShape> SphereShapes_typed_list = new List<Microsoft.Robotics.Simulation.Physics.SphereShape>(SphereShapes_array_size);
            for(int SphereShapes_index = 0; SphereShapes_index < SphereShapes_array_size; ++SphereShapes_index)
            {
              // A null sphere entry stays null at its index so positions match the source.
              Microsoft.Robotics.Simulation.Physics.SphereShape SphereShapes_list_item = null;
              if( transformFromTyped.SphereShapes[SphereShapes_index] != null )
                SphereShapes_list_item = (Microsoft.Robotics.Simulation.Physics.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape( transformFromTyped.SphereShapes[SphereShapes_index] );
              else
                SphereShapes_list_item = null;
              SphereShapes_typed_list.Add(SphereShapes_list_item);
            }
            // The result receives the newly built sphere list.
            returnValue.SphereShapes = SphereShapes_typed_list;
          }
          else
            returnValue.SphereShapes = null;
          // Flags and ChildCount are assigned directly, as in the mesh entity methods.
          returnValue.Flags = transformFromTyped.Flags;
          returnValue.ChildCount = transformFromTyped.ChildCount;
          // A null proxy joint gives an explicit null ParentJoint; otherwise the joint converter
          // result is cast to the PhysicalModel Joint type.
          if( transformFromTyped.ParentJoint != null )
            returnValue.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint( transformFromTyped.ParentJoint );
          else
            returnValue.ParentJoint = null;
          // ReferenceFrame and ServiceContract pass through without conversion.
          returnValue.ReferenceFrame = transformFromTyped.ReferenceFrame;
          returnValue.ServiceContract = transformFromTyped.ServiceContract;
          // The mesh vectors go through the Vector3 converter with no null check, as in the other
          // proxy-to-service methods.
          returnValue.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3( transformFromTyped.MeshScale);
          returnValue.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3( transformFromTyped.MeshRotation);
          returnValue.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3( transformFromTyped.MeshTranslation);
      
          // State is converted when present and set to null otherwise.
          if( transformFromTyped.State != null )
            returnValue.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState( transformFromTyped.State );
          else
            returnValue.State = null;
		
          // The finished entity is returned as object.
          return returnValue;
        }
        

    }
}
