/*
 * Converts robotics simulation and physical-model objects between their proxy types and the types
 * they mirror, with one static method per direction. The plain-named method builds the non-proxy
 * object from a proxy, and the method ending in 0 builds the proxy from a non-proxy object. Each
 * method takes and returns object, casts its argument to the source type, creates a new target,
 * copies plain members as they are and passes nested objects to the matching converter for the
 * same direction. Converting a single-shape entity therefore walks down through its shapes, parent
 * joint, entity state, rendering assets, pose and vectors. No state is shared between calls. The
 * directions differ on null nested members: toward the non-proxy type a null is written as null,
 * while toward the proxy type the member is skipped.
 */
namespace Dss.Transforms.TransformEvdeMex
{
	using Microsoft.Dss.Core.Transforms;
	
	using System;
	
	using Microsoft.Dss.Core.DsspHttp;
	using W3C.Soap;
	using xml = System.Xml;
	using System.Xml.XPath;
	
	using _PhysicalModel = global::Microsoft.Robotics.PhysicalModel;
	using _Simulation = global::Microsoft.Robotics.Simulation;
	using _SimulationEngine = global::Microsoft.Robotics.Simulation.Engine;
	using _Proxy = global::Microsoft.Robotics.PhysicalModel.Proxy;
	
	/// <summary>
	/// This class contains the transform methods between service types and their proxy types.
	/// </summary>
	public partial class Transforms : TransformBase
	{
		/// <summary>
		/// Microsoft Robotics Physical Model Proxy.Joint Limit Properties to Physical Model.Joint Limit Properties
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(object transformFrom)
		{
			// Builds a physical-model joint limit from a proxy limit: the threshold and
			// restitution are copied directly, and only the nested spring goes through a
			// converter.
			_PhysicalModel.JointLimitProperties to = new _PhysicalModel.JointLimitProperties();
			// The cast throws InvalidCastException when the argument is another type; a null
			// argument passes the cast but throws NullReferenceException at the first member read
			// below, and the same holds for every method here.
			_Proxy.JointLimitProperties __from = (_Proxy.JointLimitProperties)transformFrom;
			to.LimitThreshold = __from.LimitThreshold;
			to.Restitution = __from.Restitution;
			// Example: a proxy limit with Spring null gives a model limit whose Spring is null and
			// whose threshold and restitution equal the proxy's values.
			if (__from.Spring != null)
			{
				to.Spring = (_PhysicalModel.SpringProperties)Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties(__from.Spring);
			}
			else 
			{
				to.Spring = null;
			}
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Physical Model.Joint Limit Properties to Microsoft Robotics Physical Model Proxy.Joint Limit Properties
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(object transformFrom)
		{
			// Reverse of the method above: builds a proxy joint limit from a physical-model limit,
			// with the same fields handled the same way except for a null spring.
			_Proxy.JointLimitProperties to = new _Proxy.JointLimitProperties();
			_PhysicalModel.JointLimitProperties __from = (_PhysicalModel.JointLimitProperties)transformFrom;
			to.LimitThreshold = __from.LimitThreshold;
			to.Restitution = __from.Restitution;
			// There is no else branch, so a null source spring leaves the new proxy's Spring as
			// its constructor set it, rather than being written as null.
			if (__from.Spring != null)
			{
				to.Spring = (_Proxy.SpringProperties)Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties0(__from.Spring);
			}			return to;
		}

		/// <summary>
		/// Microsoft Robotics Physical Model Proxy.Joint Angular Properties to Microsoft Robotics Physical Model.Joint Angular Properties
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties(object transformFrom)
		{
			// Builds a physical-model angular joint description from a proxy one: three modes are
			// copied as they are, four limits and three drives go through their converters, and
			// the drive targets are converted as values.
			_PhysicalModel.JointAngularProperties to = new _PhysicalModel.JointAngularProperties();
			_Proxy.JointAngularProperties __from = (_Proxy.JointAngularProperties)transformFrom;
			to.Swing1Mode = __from.Swing1Mode;
			to.Swing2Mode = __from.Swing2Mode;
			to.TwistMode = __from.TwistMode;
			// Each of the four limits is tested and converted on its own, so any mix of present
			// and null limits carries over. Each present limit also carries its spring through the
			// limit converter.
			if (__from.Swing1Limit != null)
			{
				to.Swing1Limit = (_PhysicalModel.JointLimitProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(__from.Swing1Limit);
			}
			else 
			{
				to.Swing1Limit = null;
			}
			if (__from.Swing2Limit != null)
			{
				to.Swing2Limit = (_PhysicalModel.JointLimitProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(__from.Swing2Limit);
			}
			else 
			{
				to.Swing2Limit = null;
			}
			if (__from.UpperTwistLimit != null)
			{
				to.UpperTwistLimit = (_PhysicalModel.JointLimitProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(__from.UpperTwistLimit);
			}
			else 
			{
				to.UpperTwistLimit = null;
			}
			if (__from.LowerTwistLimit != null)
			{
				to.LowerTwistLimit = (_PhysicalModel.JointLimitProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties(__from.LowerTwistLimit);
			}
			else 
			{
				to.LowerTwistLimit = null;
			}
			// The swing, twist and slerp drives follow the same rule as the limits: a null source
			// drive is written as null, and a present one is converted by the joint drive
			// converter.
			if (__from.SwingDrive != null)
			{
				to.SwingDrive = (_PhysicalModel.JointDriveProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(__from.SwingDrive);
			}
			else 
			{
				to.SwingDrive = null;
			}
			if (__from.TwistDrive != null)
			{
				to.TwistDrive = (_PhysicalModel.JointDriveProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(__from.TwistDrive);
			}
			else 
			{
				to.TwistDrive = null;
			}
			if (__from.SlerpDrive != null)
			{
				to.SlerpDrive = (_PhysicalModel.JointDriveProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties(__from.SlerpDrive);
			}
			else 
			{
				to.SlerpDrive = null;
			}
			// The target orientation and target velocity are converted every time, with no null
			// test, unlike the limits and drives above.
			to.DriveTargetOrientation = (_PhysicalModel.Quaternion)Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion(__from.DriveTargetOrientation);
			to.DriveTargetVelocity = (_PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(__from.DriveTargetVelocity);
			// Copied without scaling: a source gear ratio of 2.5 arrives as 2.5.
			to.GearRatio = __from.GearRatio;
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Physical Model.Joint Angular Properties to Microsoft Robotics Physical Model Proxy.Joint Angular Properties
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties0(object transformFrom)
		{
			// Builds a proxy angular joint description from a physical-model one, using the
			// 0-suffixed converters for each nested member.
			_Proxy.JointAngularProperties to = new _Proxy.JointAngularProperties();
			_PhysicalModel.JointAngularProperties __from = (_PhysicalModel.JointAngularProperties)transformFrom;
			to.Swing1Mode = __from.Swing1Mode;
			to.Swing2Mode = __from.Swing2Mode;
			to.TwistMode = __from.TwistMode;
			// None of the seven limit and drive checks has an else branch, so a null source member
			// leaves the proxy field as the constructor set it. When a source has only Swing1Limit
			// set, only that field of the proxy is assigned.
			if (__from.Swing1Limit != null)
			{
				to.Swing1Limit = (_Proxy.JointLimitProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(__from.Swing1Limit);
			}
			if (__from.Swing2Limit != null)
			{
				to.Swing2Limit = (_Proxy.JointLimitProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(__from.Swing2Limit);
			}
			if (__from.UpperTwistLimit != null)
			{
				to.UpperTwistLimit = (_Proxy.JointLimitProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(__from.UpperTwistLimit);
			}
			if (__from.LowerTwistLimit != null)
			{
				to.LowerTwistLimit = (_Proxy.JointLimitProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0(__from.LowerTwistLimit);
			}
			if (__from.SwingDrive != null)
			{
				to.SwingDrive = (_Proxy.JointDriveProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(__from.SwingDrive);
			}
			if (__from.TwistDrive != null)
			{
				to.TwistDrive = (_Proxy.JointDriveProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(__from.TwistDrive);
			}
			if (__from.SlerpDrive != null)
			{
				to.SlerpDrive = (_Proxy.JointDriveProperties)Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0(__from.SlerpDrive);
			}
			// As in the other direction, orientation and velocity are converted without a null
			// test.
			to.DriveTargetOrientation = (_Proxy.Quaternion)Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion0(__from.DriveTargetOrientation);
			to.DriveTargetVelocity = (_Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__from.DriveTargetVelocity);
			to.GearRatio = __from.GearRatio;
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation Proxy.Entity to Microsoft Robotics Simulation.Entity
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Proxy_Entity_TO_Microsoft_Robotics_Simulation_Proxy_Entity(object transformFrom)
		{
			// Builds a simulation entity from a proxy entity, and the state is the only member
			// transferred.
			_Simulation.Entity to = new _Simulation.Entity();
			_Simulation.Proxy.Entity __from = (_Simulation.Proxy.Entity)transformFrom;
			// A null proxy state is written as null; otherwise the entity state converter builds a
			// new state, so the result shares no state object with the source.
			if (__from.State != null)
			{
				to.State = (_Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(__from.State);
			}
			else 
			{
				to.State = null;
			}
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation.Entity to Microsoft Robotics Simulation Proxy.Entity
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Proxy_Entity_TO_Microsoft_Robotics_Simulation_Proxy_Entity0(object transformFrom)
		{
			// Builds a proxy entity from a simulation entity, transferring only the state.
			_Simulation.Proxy.Entity to = new _Simulation.Proxy.Entity();
			_Simulation.Entity __from = (_Simulation.Entity)transformFrom;
			// When the source state is null, the proxy's State is not assigned and keeps its
			// constructed value.
			if (__from.State != null)
			{
				to.State = (_Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(__from.State);
			}			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation Proxy.Entity State to Microsoft Robotics Simulation.Entity State
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(object transformFrom)
		{
			// Builds a simulation entity state from a proxy state. The single-shape entity
			// converter below uses this method too, so changes here affect both callers.
			_Simulation.EntityState to = new _Simulation.EntityState();
			_Simulation.Proxy.EntityState __from = (_Simulation.Proxy.EntityState)transformFrom;
			// The name is assigned as is, not passed through a converter.
			to.Name = __from.Name;
			// Rendering assets are converted only when present and are otherwise written as null.
			if (__from.Assets != null)
			{
				to.Assets = (_Simulation.RenderingAssets)Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets(__from.Assets);
			}
			else 
			{
				to.Assets = null;
			}
			// Pose, linear velocity and angular velocity are always converted, with no null test.
			to.Pose = (_PhysicalModel.Pose)Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(__from.Pose);
			to.Velocity = (_PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(__from.Velocity);
			to.AngularVelocity = (_PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(__from.AngularVelocity);
			// Mass density is converted by the physics-namespace converter when present; a null
			// source is written as null.
			if (__from.MassDensity != null)
			{
				to.MassDensity = (_Simulation.Physics.MassDensity)Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(__from.MassDensity);
			}
			else 
			{
				to.MassDensity = null;
			}
			// Flags are copied as one value, so every flag bit set on the source is set on the
			// result.
			to.Flags = __from.Flags;
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation.Entity State to Microsoft Robotics Simulation Proxy.Entity State
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(object transformFrom)
		{
			// Builds a proxy entity state from a simulation entity state, mirroring the method
			// above with the 0-suffixed converters.
			_Simulation.Proxy.EntityState to = new _Simulation.Proxy.EntityState();
			_Simulation.EntityState __from = (_Simulation.EntityState)transformFrom;
			to.Name = __from.Name;
			// A null Assets source is skipped, leaving the proxy's Assets as constructed.
			if (__from.Assets != null)
			{
				to.Assets = (_Simulation.Proxy.RenderingAssets)Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets0(__from.Assets);
			}
			// As in the other direction, pose and both velocities are converted every time, with
			// no null test.
			to.Pose = (_PhysicalModel.Proxy.Pose)Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(__from.Pose);
			to.Velocity = (_PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__from.Velocity);
			to.AngularVelocity = (_PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__from.AngularVelocity);
			// A null MassDensity source is skipped, like Assets.
			if (__from.MassDensity != null)
			{
				to.MassDensity = (_Simulation.Physics.Proxy.MassDensity)Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(__from.MassDensity);
			}
			to.Flags = __from.Flags;
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation Proxy.Rendering Assets to Microsoft Robotics Simulation.Rendering Assets
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets(object transformFrom)
		{
			// Builds simulation rendering assets from proxy assets; all three members are assigned
			// directly, so no nested converter is involved and a null member simply carries over
			// as null.
			_Simulation.RenderingAssets to = new _Simulation.RenderingAssets();
			_Simulation.Proxy.RenderingAssets __from = (_Simulation.Proxy.RenderingAssets)transformFrom;
			to.Mesh = __from.Mesh;
			to.DefaultTexture = __from.DefaultTexture;
			to.Effect = __from.Effect;
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation.Rendering Assets to Microsoft Robotics Simulation Proxy.Rendering Assets
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets0(object transformFrom)
		{
			// Builds proxy rendering assets from simulation assets, with the same three direct
			// assignments as the method above.
			_Simulation.Proxy.RenderingAssets to = new _Simulation.Proxy.RenderingAssets();
			_Simulation.RenderingAssets __from = (_Simulation.RenderingAssets)transformFrom;
			to.Mesh = __from.Mesh;
			to.DefaultTexture = __from.DefaultTexture;
			to.Effect = __from.Effect;
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation.Engine Proxy.Single Shape Entity to Microsoft Robotics Simulation.Engine.Single Shape Entity
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Engine_Proxy_SingleShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SingleShapeEntity(object transformFrom)
		{
			// Builds a simulation single-shape entity from a proxy: shapes, parent joint, mesh
			// placement vectors and state go through converters, and the other members are copied
			// directly.
			_SimulationEngine.SingleShapeEntity to = new _SimulationEngine.SingleShapeEntity();
			_SimulationEngine.Proxy.SingleShapeEntity __from = (_SimulationEngine.Proxy.SingleShapeEntity)transformFrom;
			// Each of the three shape slots is checked on its own, and nothing here requires
			// exactly one of them to be set. A proxy with only SphereShape set gives a result with
			// a converted sphere and null box and capsule.
			if (__from.BoxShape != null)
			{
				to.BoxShape = (_Simulation.Physics.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape(__from.BoxShape);
			}
			else 
			{
				to.BoxShape = null;
			}
			if (__from.SphereShape != null)
			{
				to.SphereShape = (_Simulation.Physics.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape(__from.SphereShape);
			}
			else 
			{
				to.SphereShape = null;
			}
			if (__from.CapsuleShape != null)
			{
				to.CapsuleShape = (_Simulation.Physics.CapsuleShape)Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape(__from.CapsuleShape);
			}
			else 
			{
				to.CapsuleShape = null;
			}
			// Flags and the child count are copied unchanged; the count is not checked against any
			// other member.
			to.Flags = __from.Flags;
			to.ChildCount = __from.ChildCount;
			// The parent joint is converted by the joint converter when present and written as
			// null otherwise.
			if (__from.ParentJoint != null)
			{
				to.ParentJoint = (_PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(__from.ParentJoint);
			}
			else 
			{
				to.ParentJoint = null;
			}
			// The reference frame and service contract are assigned as is, without conversion.
			to.ReferenceFrame = __from.ReferenceFrame;
			to.ServiceContract = __from.ServiceContract;
			// Mesh scale, rotation and translation are each converted on every call, with no null
			// test.
			to.MeshScale = (_PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(__from.MeshScale);
			to.MeshRotation = (_PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(__from.MeshRotation);
			to.MeshTranslation = (_PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(__from.MeshTranslation);
			// Uses the same entity state converter as the entity method above, so the state's
			// name, assets, pose, velocities, mass density and flags are transferred in the same
			// way.
			if (__from.State != null)
			{
				to.State = (_Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(__from.State);
			}
			else 
			{
				to.State = null;
			}
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation.Engine.Single Shape Entity to Microsoft Robotics Simulation.Engine Proxy.Single Shape Entity
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Engine_Proxy_SingleShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SingleShapeEntity0(object transformFrom)
		{
			// Builds a proxy single-shape entity from a simulation one, using the 0-suffixed
			// converters for every nested member.
			_SimulationEngine.Proxy.SingleShapeEntity to = new _SimulationEngine.Proxy.SingleShapeEntity();
			_SimulationEngine.SingleShapeEntity __from = (_SimulationEngine.SingleShapeEntity)transformFrom;
			// The shape checks have no else branches, so a null shape leaves the proxy's matching
			// field as its constructor set it.
			if (__from.BoxShape != null)
			{
				to.BoxShape = (_Simulation.Physics.Proxy.BoxShape)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0(__from.BoxShape);
			}
			if (__from.SphereShape != null)
			{
				to.SphereShape = (_Simulation.Physics.Proxy.SphereShape)Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0(__from.SphereShape);
			}
			if (__from.CapsuleShape != null)
			{
				to.CapsuleShape = (_Simulation.Physics.Proxy.CapsuleShape)Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape0(__from.CapsuleShape);
			}
			to.Flags = __from.Flags;
			to.ChildCount = __from.ChildCount;
			// A null parent joint is likewise skipped instead of being written as null.
			if (__from.ParentJoint != null)
			{
				to.ParentJoint = (_PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(__from.ParentJoint);
			}
			to.ReferenceFrame = __from.ReferenceFrame;
			to.ServiceContract = __from.ServiceContract;
			to.MeshScale = (_PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__from.MeshScale);
			to.MeshRotation = (_PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__from.MeshRotation);
			to.MeshTranslation = (_PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__from.MeshTranslation);
			// A null source state is skipped, so the proxy's State keeps its constructed value.
			if (__from.State != null)
			{
				to.State = (_Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(__from.State);
			}			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation.Physics Proxy.Box Shape to Microsoft Robotics Simulation.Physics.Box Shape
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape(object transformFrom)
		{
			// Builds a simulation box shape from a proxy box shape; the box state is the only
			// member transferred.
			_Simulation.Physics.BoxShape to = new _Simulation.Physics.BoxShape();
			_Simulation.Physics.Proxy.BoxShape __from = (_Simulation.Physics.Proxy.BoxShape)transformFrom;
			// A present box state is converted by the box shape properties converter, and a null
			// one is written as null.
			if (__from.BoxState != null)
			{
				to.BoxState = (_Simulation.Physics.BoxShapeProperties)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties(__from.BoxState);
			}
			else 
			{
				to.BoxState = null;
			}
			return to;
		}

		/// <summary>
		/// Microsoft Robotics Simulation.Physics.Box Shape to Microsoft Robotics Simulation.Physics Proxy.Box Shape
		/// </summary>
		/// <param name="transformFrom"></param>
		/// <returns></returns>
		public static object Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0(object transformFrom)
		{
			// Builds a proxy box shape from a simulation box shape, transferring only the box
			// state.
			_Simulation.Physics.Proxy.BoxShape to = new _Simulation.Physics.Proxy.BoxShape();
			_Simulation.Physics.BoxShape __from = (_Simulation.Physics.BoxShape)transformFrom;
			// A null box state is skipped, leaving the proxy's BoxState as constructed, which
			// matches the other 0-suffixed methods.
			if (__from.BoxState != null)
			{
				to.BoxState = (_Simulation.Physics.Proxy.BoxShapeProperties)Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties0(__from.BoxState);
			}			return to;
		}
	}
}
