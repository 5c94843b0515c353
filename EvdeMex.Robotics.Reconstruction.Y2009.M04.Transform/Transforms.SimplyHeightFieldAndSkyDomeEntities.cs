/*
 * Converts three simulation entity types, the height field, single shape and sky dome entities,
 * between their proxy form and their service form, with one static method for each direction. Each
 * method takes an Object, casts it to the source type, builds a fresh target instance and fills it
 * field by field before returning it as Object. Nested members such as shapes, joints, vectors,
 * colours and entity state are handed to the matching conversion helpers of the partial Transforms
 * class, and the results are cast to the target type. Scalar members are assigned directly. The
 * two directions treat null nested members differently.
 */
using System;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.ServiceModel.Dssp;
using SimSim = EvdeMex.Robotics.Reconstruction.Entities;
using SimSimProxy = EvdeMex.Robotics.Reconstruction.Entities.Proxy;

namespace Dss.Transforms.TransformEvdeMex
{
	public partial class Transforms : TransformBase
	{
		/// <summary>
		/// Builds a service-side SimplyHeightFieldEntity from its proxy. If the argument is not a
		/// proxy SimplyHeightFieldEntity, the cast throws InvalidCastException. If the argument is
		/// null, the cast succeeds, but the first member access throws NullReferenceException.
		/// </summary>
		public static Object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyHeightFieldEntity(Object transformFrom)
		{
			SimSim.SimplyHeightFieldEntity other = new SimSim.SimplyHeightFieldEntity();
			SimSimProxy.SimplyHeightFieldEntity that = (SimSimProxy.SimplyHeightFieldEntity)transformFrom;
			// The helper is only called for a non-null shape, so it never sees null. A null source
			// becomes an explicit null on the target.
			if (that.HeightFieldShape != null)
			{
				other.HeightFieldShape = (Microsoft.Robotics.Simulation.Physics.HeightFieldShape)Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape(that.HeightFieldShape);
			}
			else
			{
				// Writes null explicitly, so any value the entity's constructor may have set for
				// HeightFieldShape is replaced. The state of the result then matches the proxy
				// exactly.
				other.HeightFieldShape = (Microsoft.Robotics.Simulation.Physics.HeightFieldShape)null;
			}
			// Flags and ChildCount are assigned as they are, with no conversion helper.
			// ReferenceFrame and ServiceContract further down are handled the same way.
			other.Flags = that.Flags;
			other.ChildCount = that.ChildCount;
			if (that.ParentJoint != null)
			{
				other.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(that.ParentJoint);
			}
			else
			{
				other.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)null;
			}
			other.ReferenceFrame = that.ReferenceFrame;
			other.ServiceContract = that.ServiceContract;
			// The three mesh vectors get no null check and always go through the Vector3 helper.
			// The result is cast back to the service Vector3 type.
			other.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(that.MeshScale);
			other.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(that.MeshRotation);
			other.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(that.MeshTranslation);
			// EntityState follows the same pattern as the shape and joint: convert when present,
			// otherwise assign null.
			if (that.State != null)
			{
				other.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(that.State);
			}
			else
			{
				other.State = null;
			}
			// Returned as Object so that every transform method shares the same Object-in,
			// Object-out signature.
			return other;
		}

		/// <summary>
		/// The reverse of the method above: builds a proxy SimplyHeightFieldEntity from the service
		/// entity, using the helpers whose names end in 0.
		/// </summary>
		public static Object EvdeMex_Robotics_Reconstruction_Entities_SimplyHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHeightFieldEntity(Object transformFrom)
		{
			SimSimProxy.SimplyHeightFieldEntity other = new SimSimProxy.SimplyHeightFieldEntity();
			SimSim.SimplyHeightFieldEntity that = (SimSim.SimplyHeightFieldEntity)transformFrom;

			// The member is read once into a local, and both the null test and the helper call use
			// that local.
			Microsoft.Robotics.Simulation.Physics.HeightFieldShape heightfieldshape = that.HeightFieldShape;
			// There is no else branch here. When the service entity has no shape, the proxy keeps
			// whatever HeightFieldShape its constructor left, unlike the other direction, which
			// writes null.
			if (heightfieldshape != null)
			{
				other.HeightFieldShape = (Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape)Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape0(heightfieldshape);
			}
			// The same four directly assigned members as the other direction. Here they are placed
			// between the shape and joint conversions.
			other.Flags = that.Flags;
			other.ChildCount = that.ChildCount;

			Microsoft.Robotics.PhysicalModel.Joint parentjoint = that.ParentJoint;
			if (parentjoint != null)
			{
				other.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(parentjoint);
			}
			other.ReferenceFrame = that.ReferenceFrame;
			other.ServiceContract = that.ServiceContract;

			// Each mesh vector is read into its own local before conversion. The vectors are
			// converted unconditionally, as in the proxy-to-service method.
			Microsoft.Robotics.PhysicalModel.Vector3 V3OmeshScale = that.MeshScale;
			other.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(V3OmeshScale);

			Microsoft.Robotics.PhysicalModel.Vector3 V3OmeshRotation = that.MeshRotation;
			other.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(V3OmeshRotation);

			Microsoft.Robotics.PhysicalModel.Vector3 V3OmeshTranslation = that.MeshTranslation;
			other.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(V3OmeshTranslation);

			// The same rule as for the shape and the joint: a null State is skipped, so the proxy
			// keeps the value its constructor gave it.
			Microsoft.Robotics.Simulation.EntityState entsta = that.State;
			if (entsta != null)
			{
				other.State = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(entsta);
			}
			// The result is always a new proxy object. The service entity passed in is only read.
			return other;
		}

		/// <summary>
		/// Builds a service SimplySingleShapeEntity from its proxy. The box, sphere and capsule
		/// shapes are each checked and converted on their own, so any combination of them may be
		/// set or null.
		/// </summary>
		public static Object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySingleShapeEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplySingleShapeEntity(Object transformFrom)
		{
			SimSim.SimplySingleShapeEntity other = new SimSim.SimplySingleShapeEntity();
			SimSimProxy.SimplySingleShapeEntity that = (SimSimProxy.SimplySingleShapeEntity)transformFrom;
			// Each of the three shapes gets its own null test and its own helper. For example, a
			// proxy with only a SphereShape produces a target with BoxShape and CapsuleShape set
			// to null and SphereShape converted.
			if (that.BoxShape != null)
			{
				other.BoxShape = (Microsoft.Robotics.Simulation.Physics.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape(that.BoxShape);
			}
			else
			{
				other.BoxShape = (Microsoft.Robotics.Simulation.Physics.BoxShape)null;
			}
			if (that.SphereShape != null)
			{
				other.SphereShape = (Microsoft.Robotics.Simulation.Physics.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape(that.SphereShape);
			}
			else
			{
				other.SphereShape = (Microsoft.Robotics.Simulation.Physics.SphereShape)null;
			}
			if (that.CapsuleShape != null)
			{
				other.CapsuleShape = (Microsoft.Robotics.Simulation.Physics.CapsuleShape)Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape(that.CapsuleShape);
			}
			else
			{
				other.CapsuleShape = (Microsoft.Robotics.Simulation.Physics.CapsuleShape)null;
			}
			// From here on, the body matches the height field conversion: direct copies, a guarded
			// joint, the three vectors and a guarded state.
			other.Flags = that.Flags;
			other.ChildCount = that.ChildCount;
			if (that.ParentJoint != null)
			{
				other.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(that.ParentJoint);
			}
			else
			{
				other.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)null;
			}
			other.ReferenceFrame = that.ReferenceFrame;
			other.ServiceContract = that.ServiceContract;
			other.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(that.MeshScale);
			other.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(that.MeshRotation);
			other.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(that.MeshTranslation);
			if (that.State != null)
			{
				other.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(that.State);
			}
			else
			{
				other.State = null;
			}
			return other;
		}

		/// <summary>
		/// Builds a proxy SimplySingleShapeEntity from the service entity.
		/// </summary>
		public static Object EvdeMex_Robotics_Reconstruction_Entities_SimplySingleShapeEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySingleShapeEntity(Object transformFrom)
		{
			SimSimProxy.SimplySingleShapeEntity other = new SimSimProxy.SimplySingleShapeEntity();
			SimSim.SimplySingleShapeEntity that = (SimSim.SimplySingleShapeEntity)transformFrom;

			// As in the other service-to-proxy methods, a null shape is skipped rather than
			// written. Each of the three shape slots on the proxy keeps its constructor value when
			// the source has none.
			Microsoft.Robotics.Simulation.Physics.BoxShape boxshape = that.BoxShape;
			if (boxshape != null)
			{
				other.BoxShape = (Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0(boxshape);
			}

			Microsoft.Robotics.Simulation.Physics.SphereShape sphereshape = that.SphereShape;
			if (sphereshape != null)
			{
				other.SphereShape = (Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0(sphereshape);
			}

			Microsoft.Robotics.Simulation.Physics.CapsuleShape capsuleshape = that.CapsuleShape;
			if (capsuleshape != null)
			{
				other.CapsuleShape = (Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape)Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape0(capsuleshape);
			}
			// Flags and ChildCount are copied only after all three shapes have been handled.
			other.Flags = that.Flags;
			other.ChildCount = that.ChildCount;

			Microsoft.Robotics.PhysicalModel.Joint parentjoint = that.ParentJoint;
			if (parentjoint != null)
			{
				other.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(parentjoint);
			}
			other.ReferenceFrame = that.ReferenceFrame;
			other.ServiceContract = that.ServiceContract;

			Microsoft.Robotics.PhysicalModel.Vector3 V3OmeshScale = that.MeshScale;
			other.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(V3OmeshScale);

			Microsoft.Robotics.PhysicalModel.Vector3 V3OmeshRotation = that.MeshRotation;
			other.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(V3OmeshRotation);

			Microsoft.Robotics.PhysicalModel.Vector3 V3OmeshTranslation = that.MeshTranslation;
			other.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(V3OmeshTranslation);

			Microsoft.Robotics.Simulation.EntityState entsta = that.State;
			if (entsta != null)
			{
				other.State = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(entsta);
			}
			return other;
		}

		/// <summary>
		/// Builds a service SimplySkyDomeEntity from its proxy. This entity has no shape member,
		/// and its sky-specific members are copied first.
		/// </summary>
		public static Object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyDomeEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplySkyDomeEntity(Object transformFrom)
		{
			SimSim.SimplySkyDomeEntity other = new SimSim.SimplySkyDomeEntity();
			SimSimProxy.SimplySkyDomeEntity that = (SimSimProxy.SimplySkyDomeEntity)transformFrom;
			// The two pairs of fog range values and the two texture members are assigned directly,
			// without conversion helpers.
			other.SimpleFogStart = that.SimpleFogStart;
			other.SimpleFogEnd = that.SimpleFogEnd;
			other.VisualTexture = that.VisualTexture;
			other.LightingTexture = that.LightingTexture;
			// FogColor has no null check and always goes through the ColorValue helper, like the
			// mesh vectors.
			other.FogColor = (Microsoft.Robotics.PhysicalModel.ColorValue)Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue(that.FogColor);
			other.FogStart = that.FogStart;
			other.FogEnd = that.FogEnd;
			other.Flags = that.Flags;
			other.ChildCount = that.ChildCount;
			// Only ParentJoint and State are null-checked in this method. A null value from either
			// is written to the target as an explicit null.
			if (that.ParentJoint != null)
			{
				other.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(that.ParentJoint);
			}
			else
			{
				other.ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)null;
			}
			other.ReferenceFrame = that.ReferenceFrame;
			other.ServiceContract = that.ServiceContract;
			other.MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(that.MeshScale);
			other.MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(that.MeshRotation);
			other.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(that.MeshTranslation);
			if (that.State != null)
			{
				other.State = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(that.State);
			}
			else
			{
				other.State = null;
			}
			return other;
		}

		/// <summary>
		/// Builds a proxy SimplySkyDomeEntity from the service entity, keeping the same member
		/// order as the proxy-to-service method above.
		/// </summary>
		public static Object EvdeMex_Robotics_Reconstruction_Entities_SimplySkyDomeEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyDomeEntity(Object transformFrom)
		{
			SimSimProxy.SimplySkyDomeEntity other = new SimSimProxy.SimplySkyDomeEntity();
			SimSim.SimplySkyDomeEntity that = (SimSim.SimplySkyDomeEntity)transformFrom;

			other.SimpleFogStart = that.SimpleFogStart;
			other.SimpleFogEnd = that.SimpleFogEnd;
			other.VisualTexture = that.VisualTexture;
			other.LightingTexture = that.LightingTexture;

			// The colour is read into a local and converted unconditionally with the helper whose
			// name ends in 0.
			Microsoft.Robotics.PhysicalModel.ColorValue CVfogColor = that.FogColor;
			other.FogColor = (Microsoft.Robotics.PhysicalModel.Proxy.ColorValue)Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue0(CVfogColor);
			other.FogStart = that.FogStart;
			other.FogEnd = that.FogEnd;
			other.Flags = that.Flags;
			other.ChildCount = that.ChildCount;

			// A null ParentJoint is skipped, so the proxy's joint keeps its constructor value.
			Microsoft.Robotics.PhysicalModel.Joint parentjoint = that.ParentJoint;
			if (parentjoint != null)
			{
				other.ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(parentjoint);
			}
			other.ReferenceFrame = that.ReferenceFrame;
			other.ServiceContract = that.ServiceContract;

			Microsoft.Robotics.PhysicalModel.Vector3 V3OmeshScale = that.MeshScale;
			other.MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(V3OmeshScale);

			Microsoft.Robotics.PhysicalModel.Vector3 V3OmeshRotation = that.MeshRotation;
			other.MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(V3OmeshRotation);

			Microsoft.Robotics.PhysicalModel.Vector3 V3OmeshTranslation = that.MeshTranslation;
			other.MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(V3OmeshTranslation);

			// The last nested member. As with the joint, a null state leaves the proxy's State
			// unassigned by this method.
			Microsoft.Robotics.Simulation.EntityState entsta = that.State;
			if (entsta != null)
			{
				other.State = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(entsta);
			}
			// Like every method here, it returns a new target object typed as Object, so callers
			// must cast it to the proxy SimplySkyDomeEntity.
			return other;
		}
	}
}
