/*
 * Converts simulation entities between their engine types and their proxy types, with one static
 * method per type and direction; each method takes and returns object. Every method builds a fresh
 * target with its parameterless constructor, casts the input to the expected source type, then
 * copies members level by level down the inheritance chain, casting both sides to the base class
 * that declares each member. Scalar members are assigned directly, while shapes, joints, vectors
 * and entity state go through per-type helper methods of this partial class: judging by the casts
 * on their results, helpers whose names end in 0 return proxy types and the rest return engine
 * types. Methods going toward proxies skip null nested members, while methods coming from proxies
 * write null explicitly.
 */
using System;
using Microsoft.Dss.Core.Transforms;
using boxshape = Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape;
using boxshape0 = Microsoft.Robotics.Simulation.Physics.BoxShape;
using capsuleshape = Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape;
using capsuleshape0 = Microsoft.Robotics.Simulation.Physics.CapsuleShape;
using glassentity = EvdeMex.Robotics.Reconstruction.Entities.Proxy.GlassEntity;
using joint = Microsoft.Robotics.PhysicalModel.Joint;
using meshentity = Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity;
using simplytranslucententity = EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTranslucentEntity;
using simplyvideomanager = EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoManager;
using simplyvideospriteentity = EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoSpriteEntity;
using singleshapeentity = Microsoft.Robotics.Simulation.Engine.SingleShapeEntity;
using singleshapeentity0 = Microsoft.Robotics.Simulation.Engine.Proxy.SingleShapeEntity;
using spheremeshentity = Microsoft.Robotics.Simulation.Physics.SphereShape;
using spriteentity = Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity;
using triangmeshentity = Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape;
using triangmeshentity0 = Microsoft.Robotics.Simulation.Physics.TriangleMeshShape;
using triangmeshenvironmententity = Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity;
using vector3 = Microsoft.Robotics.PhysicalModel.Vector3;
using visualentity = Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity;
namespace Dss.Transforms.TransformEvdeMex
{
	public partial class Transforms: TransformBase
	{
		/// <summary>
		/// Builds a proxy GlassEntity from an engine GlassEntity. Only members declared on
		/// SingleShapeEntity, VisualEntity and Entity are carried over, so a member declared on
		/// GlassEntity itself is not copied by this method. An input of any other type throws
		/// InvalidCastException at the cast below. A null input passes the cast but throws
		/// NullReferenceException on the first member read.
		/// </summary>
		public static object EvdeMex_Robotics_Reconstruction_Entities_GlassEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_GlassEntity(object transformFrom)
		{
			EvdeMex.Robotics.Reconstruction.Entities.Proxy.GlassEntity visualentity_to;
			// The target exists before the source is touched, and nothing else in this method
			// keeps a reference to it, so a cast or read failure simply discards it.
			visualentity_to = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.GlassEntity();
			EvdeMex.Robotics.Reconstruction.Entities.GlassEntity visualentity_from;
			// The cast fixes the source type for every member read that follows. The later casts
			// to base classes are upcasts that only select which declaring class's member is
			// meant, so they cannot fail at run time.
			visualentity_from = (EvdeMex.Robotics.Reconstruction.Entities.GlassEntity)transformFrom;
			{
				// Each shape is read once into a local, so the null test and the conversion see
				// the same value. The three shape blocks are independent: with BoxShape null and
				// SphereShape set, for example, only the sphere goes through its helper, and the
				// proxy's BoxShape keeps whatever the proxy constructor gave it.
				Microsoft.Robotics.Simulation.Physics.BoxShape temp  = (((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)visualentity_from).BoxShape);
				// The empty then-branch is how a null source member is skipped. Nothing is
				// assigned, so the proxy default survives in place of an explicit null.
				if (temp == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.Proxy.SingleShapeEntity)visualentity_to).BoxShape = ((Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0(temp));
				}
			}
			{
				// The sphere is read from the engine SingleShapeEntity and converted by the
				// suffix-0 sphere helper. Its result is cast to the proxy SphereShape, so a helper
				// returning another type would throw InvalidCastException here.
				Microsoft.Robotics.Simulation.Physics.SphereShape temp0  = (((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)visualentity_from).SphereShape);
				if (temp0 == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.Proxy.SingleShapeEntity)visualentity_to).SphereShape = ((Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0(temp0));
				}
			}
			{
				// The capsule follows the same pattern. All three shape helpers are called only
				// with non-null input, so they never have to handle null from this method.
				Microsoft.Robotics.Simulation.Physics.CapsuleShape temp1  = (((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)visualentity_from).CapsuleShape);
				if (temp1 == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.Proxy.SingleShapeEntity)visualentity_to).CapsuleShape = ((Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape)Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape0(temp1));
				}
			}
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).Flags = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).Flags);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ChildCount = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ChildCount);
			{
				// Flags and ChildCount above are plain assignments with no conversion. The parent
				// joint, by contrast, goes through the suffix-0 joint helper. An entity with no
				// parent joint leaves the proxy's ParentJoint at its constructed value.
				Microsoft.Robotics.PhysicalModel.Joint temp2  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ParentJoint);
				if (temp2 == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(temp2));
				}
			}
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ReferenceFrame = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ReferenceFrame);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ServiceContract = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ServiceContract);
			{
				// ReferenceFrame and ServiceContract above are assigned without a helper, so
				// whatever value or reference the engine entity holds is carried over unchanged.
				// The mesh vectors, unlike the members around them, get no null test; the vector
				// helper alone decides how an empty value is handled.
				Microsoft.Robotics.PhysicalModel.Vector3 temp3  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).MeshScale);
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(temp3));
			}
			{
				// Rotation uses the same helper as scale and translation, so a change to that
				// helper affects all three vectors alike.
				Microsoft.Robotics.PhysicalModel.Vector3 temp4  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).MeshRotation);
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(temp4));
			}
			{
				Microsoft.Robotics.PhysicalModel.Vector3 temp5  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).MeshTranslation);
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(temp5));
			}
			{
				// Entity state sits on the Entity base class, above VisualEntity, hence the cast
				// to Microsoft.Robotics.Simulation.Entity. A null state is skipped like the shapes
				// and the joint.
				Microsoft.Robotics.Simulation.EntityState temp6  = (((Microsoft.Robotics.Simulation.Entity)visualentity_from).State);
				if (temp6 == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Proxy.Entity)visualentity_to).State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(temp6));
				}
			}
			// The result is returned as object so that every conversion method shares one
			// signature; callers must cast it back to the proxy GlassEntity to use it.
			return visualentity_to;
		}
		/// <summary>
		/// Builds an engine SimplyTranslucentEntity from its proxy, copying members declared on
		/// TriangleMeshEnvironmentEntity, MeshEntity, VisualEntity and Entity. An input of the
		/// wrong type throws InvalidCastException at the cast below.
		/// </summary>
		public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTranslucentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyTranslucentEntity(object transformFrom)
		{
			EvdeMex.Robotics.Reconstruction.Entities.SimplyTranslucentEntity visualentity_to;
			// The parameterless constructor supplies any member that is not assigned below. Every
			// nullable member handled here is assigned on both branches, though, so its
			// constructed value is always overwritten.
			visualentity_to = new EvdeMex.Robotics.Reconstruction.Entities.SimplyTranslucentEntity();
			EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTranslucentEntity visualentity_from;
			// The proxy is only read, never modified. Members assigned directly rather than
			// converted end up with the same value on both objects.
			visualentity_from = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTranslucentEntity)transformFrom;
			{
				// This branch reads the source property twice instead of caching it, and writes
				// null explicitly when it is null. So a proxy without a mesh yields an engine
				// entity whose TriangleMeshShape is null even if its constructor had set one. The
				// helper here has no 0 suffix and its result is cast to the engine
				// TriangleMeshShape, which marks it as the proxy-to-engine converter.
				if (((Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity)visualentity_from).TriangleMeshShape != null)
				{
					((Microsoft.Robotics.Simulation.Engine.TriangleMeshEnvironmentEntity)visualentity_to).TriangleMeshShape = ((Microsoft.Robotics.Simulation.Physics.TriangleMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape(((Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity)visualentity_from).TriangleMeshShape));
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.TriangleMeshEnvironmentEntity)visualentity_to).TriangleMeshShape = null;
				}
			}
			((Microsoft.Robotics.Simulation.Engine.MeshEntity)visualentity_to).MeshEntityType = (((Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity)visualentity_from).MeshEntityType);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).Flags = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).Flags);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ChildCount = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ChildCount);
			{
				// MeshEntityType, Flags and ChildCount above are straight copies. A null proxy
				// ParentJoint becomes an explicit null on the engine side; otherwise the
				// suffixless joint helper builds the engine Joint.
				if (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ParentJoint != null)
				{
					((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ParentJoint));
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ParentJoint = null;
				}
			}
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ReferenceFrame = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ReferenceFrame);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ServiceContract = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ServiceContract);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).MeshScale));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).MeshRotation));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).MeshTranslation));
			{
				// The mesh vectors above are converted unconditionally by the suffixless vector
				// helper. State follows the explicit-null rule: a proxy whose State is null
				// produces an engine entity whose State is set to null, not left at its
				// constructor value.
				if (((Microsoft.Robotics.Simulation.Proxy.Entity)visualentity_from).State != null)
				{
					((Microsoft.Robotics.Simulation.Entity)visualentity_to).State = ((Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)visualentity_from).State));
				}
				else
				{
					((Microsoft.Robotics.Simulation.Entity)visualentity_to).State = null;
				}
			}
			// Callers receive an object that must be cast to the engine SimplyTranslucentEntity.
			return visualentity_to;
		}
		/// <summary>
		/// This is the proxy-bound counterpart of the method above. It uses the same null-skipping
		/// pattern as the glass conversion but copies TriangleMeshShape and MeshEntityType in place
		/// of the three primitive shapes. In a round trip, an engine member that was null comes
		/// back null only if the proxy constructor leaves that member null. Otherwise the proxy's
		/// default value is converted back and replaces the null.
		/// </summary>
		public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyTranslucentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTranslucentEntity(object transformFrom)
		{
			EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTranslucentEntity visualentity_to;
			visualentity_to = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTranslucentEntity();
			EvdeMex.Robotics.Reconstruction.Entities.SimplyTranslucentEntity visualentity_from;
			// The same cast rules apply as in the other methods: the wrong type throws
			// InvalidCastException, and null fails on the first member read.
			visualentity_from = (EvdeMex.Robotics.Reconstruction.Entities.SimplyTranslucentEntity)transformFrom;
			{
				// The shape is read once into a local. A null shape leaves the proxy's
				// TriangleMeshShape at its constructed value, and a non-null one goes through the
				// suffix-0 converter.
				Microsoft.Robotics.Simulation.Physics.TriangleMeshShape temp  = (((Microsoft.Robotics.Simulation.Engine.TriangleMeshEnvironmentEntity)visualentity_from).TriangleMeshShape);
				if (temp == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity)visualentity_to).TriangleMeshShape = ((Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape)Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape0(temp));
				}
			}
			((Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity)visualentity_to).MeshEntityType = (((Microsoft.Robotics.Simulation.Engine.MeshEntity)visualentity_from).MeshEntityType);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).Flags = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).Flags);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ChildCount = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ChildCount);
			{
				// ParentJoint uses the suffix-0 joint helper, the same engine-to-proxy converter
				// the glass and video manager methods use, so all of them produce proxy joints the
				// same way.
				Microsoft.Robotics.PhysicalModel.Joint temp0  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ParentJoint);
				if (temp0 == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(temp0));
				}
			}
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ReferenceFrame = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ReferenceFrame);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ServiceContract = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ServiceContract);
			{
				// The three vectors are converted with no null branch, so the helper is called for
				// scale, rotation and translation on every conversion.
				Microsoft.Robotics.PhysicalModel.Vector3 temp1  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).MeshScale);
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(temp1));
			}
			{
				Microsoft.Robotics.PhysicalModel.Vector3 temp2  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).MeshRotation);
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(temp2));
			}
			{
				Microsoft.Robotics.PhysicalModel.Vector3 temp3  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).MeshTranslation);
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(temp3));
			}
			{
				// A null state is skipped here, as in the glass conversion, rather than written as
				// null the way the reverse method does it.
				Microsoft.Robotics.Simulation.EntityState temp4  = (((Microsoft.Robotics.Simulation.Entity)visualentity_from).State);
				if (temp4 == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Proxy.Entity)visualentity_to).State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(temp4));
				}
			}
			// The result must be cast to the proxy SimplyTranslucentEntity by the caller.
			return visualentity_to;
		}
		/// <summary>
		/// Builds an engine SimplyVideoManager from its proxy. Only VisualEntity and Entity members
		/// are copied; there is no shape or mesh step, so this is the shortest of the
		/// proxy-to-engine methods.
		/// </summary>
		public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyVideoManager_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyVideoManager(object transformFrom)
		{
			EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager visualentity_to;
			visualentity_to = new EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager();
			EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoManager visualentity_from;
			// A proxy of any other type throws InvalidCastException here, before any member is
			// copied.
			visualentity_from = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoManager)transformFrom;
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).Flags = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).Flags);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ChildCount = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ChildCount);
			{
				// A null proxy joint becomes an explicit null on the engine object; a non-null one
				// is rebuilt by the suffixless joint helper.
				if (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ParentJoint != null)
				{
					((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ParentJoint));
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ParentJoint = null;
				}
			}
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ReferenceFrame = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ReferenceFrame);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ServiceContract = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ServiceContract);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).MeshScale));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).MeshRotation));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).MeshTranslation));
			{
				// The state follows the same rule as the joint: null in, null written; otherwise
				// the suffixless state helper builds the engine EntityState.
				if (((Microsoft.Robotics.Simulation.Proxy.Entity)visualentity_from).State != null)
				{
					((Microsoft.Robotics.Simulation.Entity)visualentity_to).State = ((Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)visualentity_from).State));
				}
				else
				{
					((Microsoft.Robotics.Simulation.Entity)visualentity_to).State = null;
				}
			}
			// The caller must cast the result to the engine SimplyVideoManager.
			return visualentity_to;
		}
		/// <summary>
		/// Builds a proxy SimplyVideoManager from the engine one, with the same member set as the
		/// reverse method. Here a null joint and a null state are skipped, so the proxy keeps its
		/// constructed values for them.
		/// </summary>
		public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyVideoManager_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyVideoManager(object transformFrom)
		{
			EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoManager visualentity_to;
			visualentity_to = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoManager();
			EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager visualentity_from;
			visualentity_from = (EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager)transformFrom;
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).Flags = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).Flags);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ChildCount = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ChildCount);
			{
				// The joint is read once into a local, and only a non-null joint reaches the
				// suffix-0 helper.
				Microsoft.Robotics.PhysicalModel.Joint temp  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ParentJoint);
				if (temp == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(temp));
				}
			}
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ReferenceFrame = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ReferenceFrame);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).ServiceContract = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).ServiceContract);
			{
				// The vectors are converted unconditionally through the suffix-0 vector helper, in
				// the order scale, rotation, translation.
				Microsoft.Robotics.PhysicalModel.Vector3 temp0  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).MeshScale);
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(temp0));
			}
			{
				Microsoft.Robotics.PhysicalModel.Vector3 temp1  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).MeshRotation);
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(temp1));
			}
			{
				Microsoft.Robotics.PhysicalModel.Vector3 temp2  = (((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_from).MeshTranslation);
				((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_to).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(temp2));
			}
			{
				// The state is read from the Entity base level; the null case falls through
				// without any assignment.
				Microsoft.Robotics.Simulation.EntityState temp3  = (((Microsoft.Robotics.Simulation.Entity)visualentity_from).State);
				if (temp3 == null)
				{
				}
				else
				{
					((Microsoft.Robotics.Simulation.Proxy.Entity)visualentity_to).State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(temp3));
				}
			}
			// The caller must cast the result to the proxy SimplyVideoManager.
			return visualentity_to;
		}
		/// <summary>
		/// Builds an engine SimplyVideoSpriteEntity from its proxy. The six sprite members are
		/// assigned directly with no conversion or range check, so a proxy Width of 0 or a negative
		/// number, for example, reaches the engine sprite unchanged. The VisualEntity and Entity
		/// members then follow the same explicit-null pattern as the other proxy-to-engine methods.
		/// </summary>
		public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyVideoSpriteEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyVideoSpriteEntity(object transformFrom)
		{
			EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoSpriteEntity visualentity_to;
			visualentity_to = new EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoSpriteEntity();
			EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoSpriteEntity visualentity_from;
			// A wrong input type throws InvalidCastException here. No sprite member has been
			// written yet, and the new target is discarded.
			visualentity_from = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoSpriteEntity)transformFrom;
			((Microsoft.Robotics.Simulation.Engine.SpriteEntity)visualentity_to).Width = (((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)visualentity_from).Width);
			((Microsoft.Robotics.Simulation.Engine.SpriteEntity)visualentity_to).Height = (((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)visualentity_from).Height);
			((Microsoft.Robotics.Simulation.Engine.SpriteEntity)visualentity_to).TextureWidth = (((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)visualentity_from).TextureWidth);
			((Microsoft.Robotics.Simulation.Engine.SpriteEntity)visualentity_to).TextureHeight = (((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)visualentity_from).TextureHeight);
			((Microsoft.Robotics.Simulation.Engine.SpriteEntity)visualentity_to).PivotType = (((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)visualentity_from).PivotType);
			((Microsoft.Robotics.Simulation.Engine.SpriteEntity)visualentity_to).PositioningType = (((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)visualentity_from).PositioningType);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).Flags = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).Flags);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ChildCount = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ChildCount);
			{
				// A null proxy joint is written as null; otherwise the suffixless joint helper
				// supplies the engine Joint.
				if (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ParentJoint != null)
				{
					((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ParentJoint));
				}
				else
				{
					((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ParentJoint = null;
				}
			}
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ReferenceFrame = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ReferenceFrame);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).ServiceContract = (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).ServiceContract);
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).MeshScale));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).MeshRotation));
			((Microsoft.Robotics.Simulation.Engine.VisualEntity)visualentity_to).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)visualentity_from).MeshTranslation));
			{
				// The same explicit-null rule applies to State, so the engine sprite never keeps a
				// constructor-supplied state when the proxy has none.
				if (((Microsoft.Robotics.Simulation.Proxy.Entity)visualentity_from).State != null)
				{
					((Microsoft.Robotics.Simulation.Entity)visualentity_to).State = ((Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)visualentity_from).State));
				}
				else
				{
					((Microsoft.Robotics.Simulation.Entity)visualentity_to).State = null;
				}
			}
			// The caller must cast the result to the engine SimplyVideoSpriteEntity.
			return visualentity_to;
		}
	}
}
