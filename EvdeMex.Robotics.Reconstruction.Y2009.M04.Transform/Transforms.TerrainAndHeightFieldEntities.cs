/*
 * Converts simulation entities and their height-field shape data between engine-side objects and
 * proxy objects, with one static method for each type and direction. Each method creates a new
 * target, casts its object argument to the source type, copies members one at a time and hands
 * nested values (shape, shape properties, samples, joint, vectors, pose, state) to sibling
 * converters. The methods that end in "0" take the engine type and return the proxy type; the
 * others go from proxy to engine. The two directions treat null differently: proxy-to-engine
 * writes null explicitly, while engine-to-proxy skips the assignment and leaves the new proxy's
 * default. These methods read no shared fields, so they can be called in any order.
 */
using W3C.Soap;
using Microsoft.Dss.Services.Subscriptions;
using Simulation = Microsoft.Robotics.Simulation;
using SpaceMath = Microsoft.Robotics.PhysicalModel;
using Entity = EvdeMex.Robotics.Reconstruction.Entities;
namespace Dss.Transforms.TransformEvdeMex
{
    using System;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Transforms;

    public partial class Transforms : TransformBase
    {
	/// <summary>
	/// Builds a new proxy WaterHeightFieldEntity from an engine-side one, filling the members it
	/// inherits through HeightFieldEntity, VisualEntity and Entity, and returns it as object. A
	/// null argument gets through the cast and then throws NullReferenceException at the first
	/// member read. An argument of any other type throws InvalidCastException at the cast.
	/// </summary>
	public static object EvdeMex_Robotics_Reconstruction_Entities_WaterHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_WaterHeightFieldEntity(object transformFrom)
	{
		EvdeMex.Robotics.Reconstruction.Entities.Proxy.WaterHeightFieldEntity retval = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.WaterHeightFieldEntity();
		EvdeMex.Robotics.Reconstruction.Entities.WaterHeightFieldEntity transformTyped = (EvdeMex.Robotics.Reconstruction.Entities.WaterHeightFieldEntity) transformFrom;
		//base member: HeightFieldEntity
		Microsoft.Robotics.Simulation.Physics.HeightFieldShape pmember0 = transformTyped.HeightFieldShape;
		// When the engine entity has no shape, the proxy's HeightFieldShape is not assigned and
		// keeps whatever the proxy constructor gave it. The proxy-to-engine methods instead force
		// null in this case.
		if (pmember0 != null) {
			// The shape goes through the engine-to-proxy shape converter, which also converts its
			// HeightFieldState. The proxy therefore gets newly built objects rather than
			// references to the engine shape.
			Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape pmember1 = (Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape)Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape0(pmember0);
			((Microsoft.Robotics.Simulation.Engine.Proxy.HeightFieldEntity) retval).HeightFieldShape = pmember1;
		}
		//base member: VisualEntity
		var pmember2 = transformTyped.Flags;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).Flags = pmember2;
		// ChildCount, like Flags before it, is copied as given with no conversion. The upcasts of
		// retval on these assignments select the members inherited from the proxy VisualEntity.
		int pmember3 = transformTyped.ChildCount;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ChildCount = pmember3;
		Microsoft.Robotics.PhysicalModel.Joint pmember4 = transformTyped.ParentJoint;
		// A null ParentJoint leaves the proxy's joint unassigned, following the same
		// engine-to-proxy null rule as the shape.
		if (pmember4 != null) {
			// The "0" joint converter is the engine-to-proxy direction; it is given the joint only
			// after the null check.
			Microsoft.Robotics.PhysicalModel.Proxy.Joint pmember5 = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(pmember4);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ParentJoint = pmember5;
		}
		// ReferenceFrame and ServiceContract need no converter because both sides use the same
		// type. Both objects end up holding the same value, which for a reference type is the same
		// instance.
		var pmember6 = transformTyped.ReferenceFrame;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ReferenceFrame = pmember6;
		var pmember7 = transformTyped.ServiceContract;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ServiceContract = pmember7;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember8 = transformTyped.MeshScale;
		// Vector3 members are passed to the vector converter as object with no null check, unlike
		// the joint and state members. MeshScale, MeshRotation and MeshTranslation each make their
		// own call.
		Microsoft.Robotics.PhysicalModel.Proxy.Vector3 pmember9 = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)pmember8);
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).MeshScale = pmember9;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember10 = transformTyped.MeshRotation;
		Microsoft.Robotics.PhysicalModel.Proxy.Vector3 pmember11 = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)pmember10);
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).MeshRotation = pmember11;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember12 = transformTyped.MeshTranslation;
		Microsoft.Robotics.PhysicalModel.Proxy.Vector3 pmember13 = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)pmember12);
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).MeshTranslation = pmember13;
		// base member: Entity
		Microsoft.Robotics.Simulation.EntityState pmember14 = transformTyped.State;
		// A null State leaves the proxy's State unassigned; otherwise it is converted through the
		// engine-to-proxy EntityState converter.
		if (pmember14 != null) {
			Microsoft.Robotics.Simulation.Proxy.EntityState pmember15 = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(pmember14);
			((Microsoft.Robotics.Simulation.Proxy.Entity) retval).State = pmember15;
		}
		return retval;
	}
	/// <summary>
	/// Builds a new engine SimplyTerrainEntity from a proxy one and returns it as object. In this
	/// direction every nested reference member is written explicitly, with null whenever the proxy
	/// holds null, so the engine defaults never survive for those members.
	/// </summary>
	public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTerrainEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyTerrainEntity(object transformFrom)
	{
		EvdeMex.Robotics.Reconstruction.Entities.SimplyTerrainEntity retval = new EvdeMex.Robotics.Reconstruction.Entities.SimplyTerrainEntity();
		EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTerrainEntity transformTyped = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTerrainEntity) transformFrom;
		// TerrainFileName is copied as is, so null and empty strings pass through unchanged.
		string pmember0 = transformTyped.TerrainFileName;
		retval.TerrainFileName = pmember0;
		// base member: VisualEntity
		var pmember1 = transformTyped.Flags;
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).Flags = pmember1;
		// ChildCount is taken from the proxy; it is not recomputed from anything on the engine
		// side.
		int pmember2 = transformTyped.ChildCount;
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ChildCount = pmember2;
		Microsoft.Robotics.PhysicalModel.Proxy.Joint pmember3 = transformTyped.ParentJoint;
		// A null proxy joint becomes an explicit null on the engine entity, not the engine
		// constructor's default.
		if (pmember3 != null) {
			// The joint converter without the "0" suffix is the proxy-to-engine direction.
			Microsoft.Robotics.PhysicalModel.Joint pmember4 = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(pmember3);
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ParentJoint = pmember4;
		}else {
			((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ParentJoint = null;
		}
		var pmember5 = transformTyped.ReferenceFrame;
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ReferenceFrame = pmember5;
		var pmember6 = transformTyped.ServiceContract;
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ServiceContract = pmember6;
		// Each proxy vector is read inline and converted to the engine Vector3 with no null check;
		// the three mesh vectors are converted separately.
		Microsoft.Robotics.PhysicalModel.Vector3 pmember7 = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)transformTyped.MeshScale);
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).MeshScale = pmember7;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember8 = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)transformTyped.MeshRotation);
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).MeshRotation = pmember8;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember9 = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)transformTyped.MeshTranslation);
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).MeshTranslation = pmember9;
		// base member: Entity
		Microsoft.Robotics.Simulation.Proxy.EntityState pmember10 = transformTyped.State;
		// State follows the same rule as ParentJoint: it is converted when present and set to null
		// otherwise.
		if (pmember10 != null) {
			Microsoft.Robotics.Simulation.EntityState pmember11 = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(pmember10);
		((Microsoft.Robotics.Simulation.Entity) retval).State = pmember11;
		}else {
			((Microsoft.Robotics.Simulation.Entity) retval).State = null;
		}
		return retval;
	}
	/// <summary>
	/// Builds a new proxy SimplyTerrainEntity from an engine one, mirroring the method above. It
	/// copies TerrainFileName and the inherited VisualEntity and Entity members.
	/// </summary>
	public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyTerrainEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTerrainEntity(object transformFrom)
	{
		EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTerrainEntity retval = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTerrainEntity();
		EvdeMex.Robotics.Reconstruction.Entities.SimplyTerrainEntity transformTyped = (EvdeMex.Robotics.Reconstruction.Entities.SimplyTerrainEntity) transformFrom;
		// global::System.String is the same type as string; the file name is copied without
		// change.
		global::System.String pmember0 = transformTyped.TerrainFileName;
		retval.TerrainFileName = pmember0;
		//base member: VisualEntity
		var pmember1 = transformTyped.Flags;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).Flags = pmember1;
		int pmember2 = transformTyped.ChildCount;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ChildCount = pmember2;
		Microsoft.Robotics.PhysicalModel.Joint pmember3 = transformTyped.ParentJoint;
		// A missing ParentJoint is skipped rather than written as null, so the proxy keeps its
		// constructor default.
		if (pmember3 != null) {
			Microsoft.Robotics.PhysicalModel.Proxy.Joint pmember4 = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(pmember3);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ParentJoint = pmember4;
		}
		var pmember5 = transformTyped.ReferenceFrame;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ReferenceFrame = pmember5;
		var pmember6 = transformTyped.ServiceContract;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ServiceContract = pmember6;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember7 = transformTyped.MeshScale;
		// The engine vectors are converted to proxy vectors through the "0" vector converter, one
		// call per mesh vector.
		Microsoft.Robotics.PhysicalModel.Proxy.Vector3 pmember8 = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)pmember7);
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).MeshScale = pmember8;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember9 = transformTyped.MeshRotation;
		Microsoft.Robotics.PhysicalModel.Proxy.Vector3 pmember10 = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)pmember9);
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).MeshRotation = pmember10;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember11 = transformTyped.MeshTranslation;
		Microsoft.Robotics.PhysicalModel.Proxy.Vector3 pmember12 = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)pmember11);
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).MeshTranslation = pmember12;
		//base member: Entity
		Microsoft.Robotics.Simulation.EntityState pmember13 = transformTyped.State;
		// State is converted only when present; otherwise the proxy's State is left as
		// constructed.
		if (pmember13 != null) {
			Microsoft.Robotics.Simulation.Proxy.EntityState pmember14 = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(pmember13);
			((Microsoft.Robotics.Simulation.Proxy.Entity) retval).State = pmember14;
		}
		return retval;
	}
	/// <summary>
	/// Builds a new engine HeightFieldEntity from a proxy HeightFieldEntity, even though the name
	/// mentions Proxy on both sides; the missing "0" suffix marks this direction. Nested shape,
	/// joint and state become explicit nulls when the proxy holds null.
	/// </summary>
	public static object Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity(object transformFrom)
	{
		Microsoft.Robotics.Simulation.Engine.HeightFieldEntity retval = new Microsoft.Robotics.Simulation.Engine.HeightFieldEntity();
		Microsoft.Robotics.Simulation.Engine.Proxy.HeightFieldEntity transformTyped = (Microsoft.Robotics.Simulation.Engine.Proxy.HeightFieldEntity) transformFrom;
		//base member: HeightFieldEntity
		if (transformTyped.HeightFieldShape != null) {
			// The shape goes through the proxy-to-engine shape converter, which in turn rebuilds
			// HeightFieldState and, through it, every height sample.
			Microsoft.Robotics.Simulation.Physics.HeightFieldShape pmember0 = (Microsoft.Robotics.Simulation.Physics.HeightFieldShape)Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape(transformTyped.HeightFieldShape);
			retval.HeightFieldShape = pmember0;
		}else {
			// Writing null here means an entity sent without a shape arrives with none, rather
			// than with a default shape from the engine constructor.
			retval.HeightFieldShape = null;
		}
		//base member: VisualEntity
		var pmember1 = transformTyped.Flags;
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).Flags = pmember1;
		int pmember2 = transformTyped.ChildCount;
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ChildCount = pmember2;
		Microsoft.Robotics.PhysicalModel.Proxy.Joint pmember3 = transformTyped.ParentJoint;
		// A null proxy joint is written as null on the engine entity.
		if (pmember3 != null) {
			Microsoft.Robotics.PhysicalModel.Joint pmember4 = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(pmember3);
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ParentJoint = pmember4;
		}else {
			((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ParentJoint = null;
		}
		var pmember5 = transformTyped.ReferenceFrame;
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ReferenceFrame = pmember5;
		var pmember6 = transformTyped.ServiceContract;
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).ServiceContract = pmember6;
		// Mesh vectors are read straight off the proxy and converted by value, with no null check.
		Microsoft.Robotics.PhysicalModel.Vector3 pmember7 = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)transformTyped.MeshScale);
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).MeshScale = pmember7;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember8 = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)transformTyped.MeshRotation);
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).MeshRotation = pmember8;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember9 = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)transformTyped.MeshTranslation);
		((Microsoft.Robotics.Simulation.Engine.VisualEntity) retval).MeshTranslation = pmember9;
		// base member: Entity
		Microsoft.Robotics.Simulation.Proxy.EntityState pmember10 = transformTyped.State;
		// State is converted when present and set to null when absent.
		if (pmember10 != null) {
			Microsoft.Robotics.Simulation.EntityState pmember11 = (Microsoft.Robotics.Simulation.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(pmember10);
		((Microsoft.Robotics.Simulation.Entity) retval).State = pmember11;
		}else {
			((Microsoft.Robotics.Simulation.Entity) retval).State = null;
		}
		return retval;
	}
	/// <summary>
	/// Builds a new proxy HeightFieldEntity from an engine HeightFieldEntity, the reverse of the
	/// method above. Null nested members are skipped instead of being written.
	/// </summary>
	public static object Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity0(object transformFrom)
	{
		Microsoft.Robotics.Simulation.Engine.Proxy.HeightFieldEntity retval = new Microsoft.Robotics.Simulation.Engine.Proxy.HeightFieldEntity();
		Microsoft.Robotics.Simulation.Engine.HeightFieldEntity transformTyped = (Microsoft.Robotics.Simulation.Engine.HeightFieldEntity) transformFrom;
		//base member: HeightFieldEntity
		Microsoft.Robotics.Simulation.Physics.HeightFieldShape pmember0 = transformTyped.HeightFieldShape;
		if (pmember0 != null) {
			// Converting the shape here also converts its HeightFieldState through the "0"
			// properties converter.
			Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape pmember1 = (Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape)Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape0(pmember0);
			retval.HeightFieldShape = pmember1;
		}
		//base member: VisualEntity
		var pmember2 = transformTyped.Flags;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).Flags = pmember2;
		int pmember3 = transformTyped.ChildCount;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ChildCount = pmember3;
		Microsoft.Robotics.PhysicalModel.Joint pmember4 = transformTyped.ParentJoint;
		// The ParentJoint is handled like the shape: it is converted when present and left
		// unassigned when null.
		if (pmember4 != null) {
			Microsoft.Robotics.PhysicalModel.Proxy.Joint pmember5 = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(pmember4);
			((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ParentJoint = pmember5;
		}
		var pmember6 = transformTyped.ReferenceFrame;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ReferenceFrame = pmember6;
		var pmember7 = transformTyped.ServiceContract;
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).ServiceContract = pmember7;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember8 = transformTyped.MeshScale;
		// The three mesh vectors each go through the engine-to-proxy vector converter with no null
		// check.
		Microsoft.Robotics.PhysicalModel.Proxy.Vector3 pmember9 = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)pmember8);
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).MeshScale = pmember9;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember10 = transformTyped.MeshRotation;
		Microsoft.Robotics.PhysicalModel.Proxy.Vector3 pmember11 = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)pmember10);
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).MeshRotation = pmember11;
		Microsoft.Robotics.PhysicalModel.Vector3 pmember12 = transformTyped.MeshTranslation;
		Microsoft.Robotics.PhysicalModel.Proxy.Vector3 pmember13 = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30((object)pmember12);
		((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity) retval).MeshTranslation = pmember13;
		// base member: Entity
		Microsoft.Robotics.Simulation.EntityState pmember14 = transformTyped.State;
		// State is converted only when non-null.
		if (pmember14 != null) {
			Microsoft.Robotics.Simulation.Proxy.EntityState pmember15 = (Microsoft.Robotics.Simulation.Proxy.EntityState)Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(pmember14);
			((Microsoft.Robotics.Simulation.Proxy.Entity) retval).State = pmember15;
		}
		return retval;
	}
	/// <summary>
	/// Builds a new engine HeightFieldShape from a proxy shape. HeightFieldState is the only member
	/// this converter copies.
	/// </summary>
	public static object Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape(object transformFrom)
	{
		Microsoft.Robotics.Simulation.Physics.HeightFieldShape retval = new Microsoft.Robotics.Simulation.Physics.HeightFieldShape();
		Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape transformTyped = (Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape) transformFrom;
		// base member: HeightFieldShape
		Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShapeProperties pmember0 = transformTyped.HeightFieldState;
		if (pmember0 != null) {
			// The properties converter rebuilds scales, counts, the sample array and the inherited
			// shape properties.
			Microsoft.Robotics.Simulation.Physics.HeightFieldShapeProperties pmember1 = (Microsoft.Robotics.Simulation.Physics.HeightFieldShapeProperties)Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties(pmember0);
		retval.HeightFieldState = pmember1;
		}else {
			// A proxy shape without properties yields an engine shape whose HeightFieldState is
			// explicitly null.
			retval.HeightFieldState = null;
		}
		return retval;
	}
	/// <summary>
	/// Builds a new proxy HeightFieldShape from an engine shape; HeightFieldState is the only
	/// member it copies.
	/// </summary>
	public static object Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape0(object transformFrom)
	{
		Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape retval = new Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape();
		Microsoft.Robotics.Simulation.Physics.HeightFieldShape transformTyped = (Microsoft.Robotics.Simulation.Physics.HeightFieldShape) transformFrom;
		//base member: HeightFieldShape
		Microsoft.Robotics.Simulation.Physics.HeightFieldShapeProperties pmember0 = transformTyped.HeightFieldState;
		// When the engine shape has no properties, the proxy's HeightFieldState is not assigned
		// and keeps its constructor default.
		if (pmember0 != null) {
			Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShapeProperties pmember1 = (Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShapeProperties)Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties0(pmember0);
			retval.HeightFieldState = pmember1;
		}
		return retval;
	}
	/// <summary>
	/// Builds new engine HeightFieldShapeProperties from the proxy version. It first copies the
	/// height-field members, including each sample, then the members inherited from
	/// ShapeProperties. Scalars are copied unchanged, reference members are converted or set to
	/// null, and the value-like members (Dimensions, LocalPose, DiffuseColor) are converted without
	/// null checks.
	/// </summary>
	public static object Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties(object transformFrom)
	{
		Microsoft.Robotics.Simulation.Physics.HeightFieldShapeProperties retval = new Microsoft.Robotics.Simulation.Physics.HeightFieldShapeProperties();
		Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShapeProperties transformTyped = (Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShapeProperties) transformFrom;
		// base member: HeightFieldShapeProperties
		float pmember0 = transformTyped.HeightScale;
		// Scale values are copied without any range check: a HeightScale of 0 or a negative
		// RowScale arrives exactly as sent.
		retval.HeightScale = pmember0;
		float pmember1 = transformTyped.RowScale;
		retval.RowScale = pmember1;
		float pmember2 = transformTyped.ColumnScale;
		retval.ColumnScale = pmember2;
		byte pmember3 = transformTyped.MaterialIndexHigh;
		// The two material indices stay bytes on both sides, so values 0 to 255 carry over
		// unchanged.
		retval.MaterialIndexHigh = pmember3;
		byte pmember4 = transformTyped.HoleMaterialIndex;
		retval.HoleMaterialIndex = pmember4;
		int pmember5 = transformTyped.ColumnCount;
		// ColumnCount and RowCount are copied independently of HeightSamples. For example,
		// RowCount 4 and ColumnCount 5 arrive as 4 and 5 however many samples the array holds.
		retval.ColumnCount = pmember5;
		int pmember6 = transformTyped.RowCount;
		retval.RowCount = pmember6;
		float pmember7 = transformTyped.VerticalExtent;
		retval.VerticalExtent = pmember7;
		float pmember8 = transformTyped.ConvexEdgeThreshold;
		retval.ConvexEdgeThreshold = pmember8;
		float pmember9 = transformTyped.TextureUScale;
		// The texture U and V scales are plain floats and are copied as is.
		retval.TextureUScale = pmember9;
		float pmember10 = transformTyped.TextureVScale;
		retval.TextureVScale = pmember10;
		Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample[] pmember11 = transformTyped.HeightSamples;
		// A null sample array stays null, while an empty array becomes a new empty array, because
		// the loop below runs zero times.
		if (pmember11 != null) {
			int arraySize_pmember11 = pmember11.Length;
			// The engine array has the same length as the proxy array. For example, 3 proxy
			// samples give a 3-element array filled at indices 0, 1 and 2 in order.
			Microsoft.Robotics.Simulation.Physics.HeightFieldSample[] pmember12 = new Microsoft.Robotics.Simulation.Physics.HeightFieldSample[arraySize_pmember11];
			for (int i = 0; i < arraySize_pmember11; i++) {
				Microsoft.Robotics.Simulation.Physics.HeightFieldSample pmember13;
				// The default value is overwritten on the next line, so it never reaches the
				// array.
				pmember13 = default(Microsoft.Robotics.Simulation.Physics.HeightFieldSample);
				// Each sample is passed as object to the sample converter and the result is cast
				// back to the engine sample type.
				pmember13 = (Microsoft.Robotics.Simulation.Physics.HeightFieldSample)Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample((object)pmember11[i]);
				pmember12[i] = pmember13;
			}
			// The array is attached only after every element is converted. If a converter call
			// throws, the exception propagates and retval is never returned.
			retval.HeightSamples = pmember12;
		}else {
			retval.HeightSamples = null;
		}
		//base member: ShapeProperties
		System.String pmember14 = transformTyped.Name;
		// Name and ShapeId are strings copied as is, including null.
		retval.Name = pmember14;
		System.String pmember15 = transformTyped.ShapeId;
		retval.ShapeId = pmember15;
		// Dimensions is converted to an engine Vector3 with no null check, like the mesh vectors
		// on the entities.
		Microsoft.Robotics.PhysicalModel.Vector3 pmember16 = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3((object)transformTyped.Dimensions);
		retval.Dimensions = pmember16;
		float pmember17 = transformTyped.Radius;
		// Radius is copied as a float with no range check.
		retval.Radius = pmember17;
		Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties pmember18 = transformTyped.Material;
		// Material is converted only when present; otherwise it is set to null explicitly,
		// matching this direction's null rule.
		if (pmember18 != null) {
			Microsoft.Robotics.Simulation.Physics.MaterialProperties pmember19 = (Microsoft.Robotics.Simulation.Physics.MaterialProperties)Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties(pmember18);
		retval.Material = pmember19;
		}else {
			retval.Material = null;
		}
		// MassDensity is read once for the null test and again for the conversion.
		if (transformTyped.MassDensity != null) {
			Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity pmember20 = transformTyped.MassDensity;
			Microsoft.Robotics.Simulation.Physics.MassDensity pmember21 = (Microsoft.Robotics.Simulation.Physics.MassDensity)Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(pmember20);
		retval.MassDensity = pmember21;
		}else {
			retval.MassDensity = null;
		}
		// Advanced properties follow the same convert-or-null pattern as Material and MassDensity.
		if (transformTyped.Advanced != null) {
			Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties pmember22 = transformTyped.Advanced;
			Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties pmember23 = (Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties)Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties(pmember22);
		retval.Advanced = pmember23;
		}else {
			retval.Advanced = null;
		}
		// LocalPose is passed to the Pose converter as object without a null check.
		Microsoft.Robotics.PhysicalModel.Pose pmember24 = (Microsoft.Robotics.PhysicalModel.Pose)Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose((object)transformTyped.LocalPose);
		retval.LocalPose = pmember24;
		// TextureFileName is copied as is; no file lookup happens here.
		System.String pmember25 = transformTyped.TextureFileName;
		retval.TextureFileName = pmember25;
		// DiffuseColor goes through the Vector4 converter, read inline like LocalPose.
		Microsoft.Robotics.PhysicalModel.Vector4 pmember26 = (Microsoft.Robotics.PhysicalModel.Vector4)Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4((object)transformTyped.DiffuseColor);
		retval.DiffuseColor = pmember26;
		bool pmember27 = transformTyped.EnableContactNotifications;
		// EnableContactNotifications is copied independently of ContactFilter, so true with a null
		// filter comes through unchanged.
		retval.EnableContactNotifications = pmember27;
		// ContactFilter is converted when present and set to null otherwise.
		if (transformTyped.ContactFilter != null) {
			Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter pmember28 = transformTyped.ContactFilter;
			Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter pmember29 = (Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter)Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter(pmember28);
		retval.ContactFilter = pmember29;
		}else {
			retval.ContactFilter = null;
		}
		// The finished properties object is returned as object; the shape converter casts it back
		// before assigning HeightFieldState.
		return retval;
	}
    }
}
