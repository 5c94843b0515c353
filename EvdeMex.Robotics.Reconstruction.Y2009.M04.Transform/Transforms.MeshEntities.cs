/*
 * Converts simulation entities and shapes between their Proxy-namespace form and their engine
 * form, with one static method per direction. Each method takes and returns a plain object, so a
 * caller can select a method by its source and target type pair. Methods without a trailing 0 turn
 * a Proxy value into an engine value, and the matching method ending in 0 goes the other way. Each
 * method builds a fresh target, assigns simple members directly, and passes every nested object
 * (joint, vector, state, shape, shape properties) to the transform method for that nested type, so
 * a whole entity is rebuilt through chained calls with no state shared between them. A null nested
 * member is written as null explicitly when going from Proxy to engine, but is simply not assigned
 * when going from engine to Proxy.
 */
namespace Dss.Transforms.TransformEvdeMex
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Dss.Core.Transforms;
    
    
    public partial class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {
        
        /// <summary>
        /// Input type: Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity
        /// Output type: Microsoft.Robotics.Simulation.Engine.MeshEntity
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_MeshEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MeshEntity(object transformFrom)
        {
            // The engine MeshEntity is created with its parameterless constructor and then filled
            // in member by member. Any member that is not assigned below keeps whatever that
            // constructor set.
            global::Microsoft.Robotics.Simulation.Engine.MeshEntity transformTo = new global::Microsoft.Robotics.Simulation.Engine.MeshEntity();
            // The object argument is cast to the Proxy type, so any other runtime type throws
            // InvalidCastException. A null argument passes the cast but throws
            // NullReferenceException at the first member read on the next line.
            global::Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity transformFrom_ = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity)(transformFrom));
            // MeshEntityType is declared on MeshEntity itself, so it is read and written without a
            // cast. The members that follow are reached through explicit casts to VisualEntity and
            // Entity on each side, so each assignment targets the member as declared on that base
            // type.
            transformTo.MeshEntityType = transformFrom_.MeshEntityType;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).Flags;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ChildCount;
            // ParentJoint is converted only when it is present; otherwise the engine ParentJoint
            // is set to null explicitly. For example, a Proxy entity with ParentJoint null yields
            // an engine ParentJoint of null, and the joint transform is never called.
            if ((((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ParentJoint != null))
            {
                ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ParentJoint)));
            }
            else
            {
                ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Joint)(null));
            }
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ReferenceFrame;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ServiceContract;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).MeshScale)));
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).MeshRotation)));
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).MeshTranslation)));
            // State follows the same pattern as ParentJoint: a non-null value goes through the
            // EntityState transform and a null value is written as null. The three Vector3 members
            // just above, by contrast, are passed to their transform without any null test.
            if ((((global::Microsoft.Robotics.Simulation.Proxy.Entity)(transformFrom_)).State != null))
            {
                ((global::Microsoft.Robotics.Simulation.Entity)(transformTo)).State = ((global::Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((global::Microsoft.Robotics.Simulation.Proxy.Entity)(transformFrom_)).State)));
            }
            else
            {
                ((global::Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // The populated engine entity is returned as object, so the caller must cast it back
            // to the engine MeshEntity type.
            return transformTo;
        }
        
        /// <summary>
        /// Input type: Microsoft.Robotics.Simulation.Engine.MeshEntity
        /// Output type: Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_MeshEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MeshEntity0(object transformFrom)
        {
            // This is the reverse of the method above: a new Proxy MeshEntity is filled from an
            // engine MeshEntity, member by member, in the same order.
            global::Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity transformTo = new global::Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity();
            // The cast rules are the same as in the Proxy-to-engine method: a wrong type throws
            // InvalidCastException, and null fails at the first member access.
            global::Microsoft.Robotics.Simulation.Engine.MeshEntity transformFrom_ = ((global::Microsoft.Robotics.Simulation.Engine.MeshEntity)(transformFrom));
            // MeshEntityType is assigned directly with no transform call, as are Flags,
            // ChildCount, ReferenceFrame and ServiceContract below.
            transformTo.MeshEntityType = transformFrom_.MeshEntityType;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).Flags;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ChildCount;
            // Each nested source member is read once into a local before the null test and the
            // conversion call, rather than being read twice through a cast as in the opposite
            // direction.
            global::Microsoft.Robotics.PhysicalModel.Joint transformFrom_ParentJoint = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ParentJoint;
            // There is no else branch here. A null engine ParentJoint leaves the Proxy ParentJoint
            // at whatever the newly constructed Proxy object holds, whereas the Proxy-to-engine
            // method writes null explicitly.
            if ((transformFrom_ParentJoint != null))
            {
                ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(transformFrom_ParentJoint)));
            }
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ReferenceFrame;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ServiceContract;
            // MeshScale, MeshRotation and MeshTranslation each go through the Vector3 transform
            // ending in 0, with no null test in between.
            global::Microsoft.Robotics.PhysicalModel.Vector3 transformFrom__MeshScale = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).MeshScale;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(transformFrom__MeshScale)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 transformFrom__MeshRotation = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).MeshRotation;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(transformFrom__MeshRotation)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 transformFrom__MeshTranslation = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).MeshTranslation;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(transformFrom__MeshTranslation)));
            // State is converted with the EntityState transform ending in 0, which yields the
            // Proxy EntityState type.
            global::Microsoft.Robotics.Simulation.EntityState transformFrom__State = ((global::Microsoft.Robotics.Simulation.Entity)(transformFrom_)).State;
            // As with ParentJoint, a null engine State skips the assignment entirely, so the Proxy
            // State keeps its constructor value.
            if ((transformFrom__State != null))
            {
                ((global::Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = ((global::Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(transformFrom__State)));
            }
            // The Proxy MeshEntity is returned as object, and the caller must cast it back to that
            // type.
            return transformTo;
        }
        
        /// <summary>
        /// Input type: Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity
        /// Output type: Microsoft.Robotics.Simulation.Engine.MultiShapeEntity
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity(object transformFrom)
        {
            // The engine MultiShapeEntity is rebuilt in two stages: first both shape lists, then
            // the inherited VisualEntity and Entity members in the same order as the MeshEntity
            // methods. There is no MeshEntityType to copy here.
            global::Microsoft.Robotics.Simulation.Engine.MultiShapeEntity transformTo = new global::Microsoft.Robotics.Simulation.Engine.MultiShapeEntity();
            // A wrong input type throws InvalidCastException, and a null input throws
            // NullReferenceException at the BoxShapes test just below.
            global::Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity transformFrom_ = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity)(transformFrom));
            // A null BoxShapes list produces a null engine list through the else branch, not an
            // empty one. An empty Proxy list, by contrast, produces a new empty engine list.
            if ((transformFrom_.BoxShapes != null))
            {
                // The count is read once and fixes the loop bound. The same value presets the new
                // list's capacity, so Add never has to grow the list.
                int i = transformFrom_.BoxShapes.Count;
                List<global::Microsoft.Robotics.Simulation.Physics.BoxShape> ltransformTo = new List<global::Microsoft.Robotics.Simulation.Physics.BoxShape>(i);
                for (int index = 0; (index < i); index = (index + 1))
                {
                    // The element starts as null on every pass, so the null-source branch below
                    // only re-states that value.
                    global::Microsoft.Robotics.Simulation.Physics.BoxShape ltransformToElement = null;
                    // Null elements are kept as null at the same index rather than skipped, so the
                    // output has the same count and order as the input. For example, a Proxy list
                    // [a, null, b] becomes an engine list [a', null, b'], where a' and b' come
                    // from the BoxShape transform.
                    if ((transformFrom_.BoxShapes[index] != null))
                    {
                        // Each non-null box is converted by the BoxShape transform without a
                        // suffix, and the result is cast to the engine BoxShape type.
                        ltransformToElement = ((global::Microsoft.Robotics.Simulation.Physics.BoxShape)(Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape(transformFrom_.BoxShapes[index])));
                    }
                    else
                    {
                        ltransformToElement = null;
                    }
                    // Elements are appended in index order, so element k of the output always
                    // corresponds to element k of the input.
                    ltransformTo.Add(ltransformToElement);
                }
                // A newly built list is assigned, never the source list, so the engine entity does
                // not hold the Proxy's list instance.
                transformTo.BoxShapes = ltransformTo;
            }
            else
            {
                // An explicit null is written here, so the output list is null exactly when the
                // input list is null.
                transformTo.BoxShapes = ((System.Collections.Generic.List<global::Microsoft.Robotics.Simulation.Physics.BoxShape>)(null));
            }
            // SphereShapes is handled independently of BoxShapes. One list can be null while the
            // other is converted, and each keeps its own null-or-list outcome.
            if ((transformFrom_.SphereShapes != null))
            {
                // As with boxes, the count is read once and used both as the loop bound and as the
                // initial capacity.
                int i0 = transformFrom_.SphereShapes.Count;
                List<global::Microsoft.Robotics.Simulation.Physics.SphereShape> ltransformTo0 = new List<global::Microsoft.Robotics.Simulation.Physics.SphereShape>(i0);
                for (int index0 = 0; (index0 < i0); index0 = (index0 + 1))
                {
                    global::Microsoft.Robotics.Simulation.Physics.SphereShape ltransformToElement0 = null;
                    // A null sphere entry stays null at its index. For example, an input of [null]
                    // gives an output of [null], and the SphereShape transform is never called.
                    if ((transformFrom_.SphereShapes[index0] != null))
                    {
                        // Each non-null sphere is converted by the SphereShape transform without a
                        // suffix.
                        ltransformToElement0 = ((global::Microsoft.Robotics.Simulation.Physics.SphereShape)(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape(transformFrom_.SphereShapes[index0])));
                    }
                    else
                    {
                        ltransformToElement0 = null;
                    }
                    // Appending in index order keeps each output sphere at the same position as
                    // its input.
                    ltransformTo0.Add(ltransformToElement0);
                }
                // A new list is assigned, not the Proxy's list.
                transformTo.SphereShapes = ltransformTo0;
            }
            else
            {
                // A null input list gives a null engine SphereShapes.
                transformTo.SphereShapes = ((System.Collections.Generic.List<global::Microsoft.Robotics.Simulation.Physics.SphereShape>)(null));
            }
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).Flags;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ChildCount;
            // From here on, the inherited members are handled exactly as in the Proxy-to-engine
            // MeshEntity method, including writing null for an absent ParentJoint.
            if ((((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ParentJoint != null))
            {
                ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ParentJoint)));
            }
            else
            {
                ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Joint)(null));
            }
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ReferenceFrame;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ServiceContract;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).MeshScale)));
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).MeshRotation)));
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).MeshTranslation)));
            // A null State is written as null; a non-null State is converted by the EntityState
            // transform.
            if ((((global::Microsoft.Robotics.Simulation.Proxy.Entity)(transformFrom_)).State != null))
            {
                ((global::Microsoft.Robotics.Simulation.Entity)(transformTo)).State = ((global::Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((global::Microsoft.Robotics.Simulation.Proxy.Entity)(transformFrom_)).State)));
            }
            else
            {
                ((global::Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // The engine MultiShapeEntity is returned as object.
            return transformTo;
        }
        
        /// <summary>
        /// Input type: Microsoft.Robotics.Simulation.Engine.MultiShapeEntity
        /// Output type: Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity0(object transformFrom)
        {
            // This is the reverse of the method above: the engine shape lists are converted to
            // Proxy lists, and then the inherited members are copied across.
            global::Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity transformTo = new global::Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity();
            global::Microsoft.Robotics.Simulation.Engine.MultiShapeEntity transformFrom_ = ((global::Microsoft.Robotics.Simulation.Engine.MultiShapeEntity)(transformFrom));
            // The source list is read once into a local, and all later reads use that local.
            global::System.Collections.Generic.List<global::Microsoft.Robotics.Simulation.Physics.BoxShape> transformFrom_BoxShapes = transformFrom_.BoxShapes;
            // This list is declared outside the branch but is only assigned and used inside it.
            System.Collections.Generic.List<global::Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape> ltransformTo;
            // There is no else branch here. A null engine BoxShapes leaves the Proxy BoxShapes at
            // its constructor value instead of writing null.
            if ((transformFrom_BoxShapes != null))
            {
                // The count is read once and sets both the loop bound and the list capacity.
                int i = transformFrom_BoxShapes.Count;
                ltransformTo = new List<global::Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape>(i);
                for (int index = 0; (index < i); index = (index + 1))
                {
                    global::Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape ltransformToElement = null;
                    // Each element is read once into a local before it is tested and converted.
                    global::Microsoft.Robotics.Simulation.Physics.BoxShape transformFrom_BoxShapes_element = transformFrom_BoxShapes[index];
                    // A null engine box is added as null at the same index, keeping the count and
                    // order. For example, [a, null] becomes [a', null].
                    if ((transformFrom_BoxShapes_element != null))
                    {
                        // Each non-null box is converted by the BoxShape transform ending in 0,
                        // which yields the Proxy BoxShape type.
                        ltransformToElement = ((global::Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape)(Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0(transformFrom_BoxShapes_element)));
                    }
                    ltransformTo.Add(ltransformToElement);
                }
                // The new Proxy list replaces the Proxy's BoxShapes; the engine list is not shared
                // with it.
                transformTo.BoxShapes = ltransformTo;
            }
            global::System.Collections.Generic.List<global::Microsoft.Robotics.Simulation.Physics.SphereShape> transformFrom_SphereShapes = transformFrom_.SphereShapes;
            System.Collections.Generic.List<global::Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape> ltransformTo0;
            // As with boxes, a null engine SphereShapes skips the assignment rather than writing
            // null.
            if ((transformFrom_SphereShapes != null))
            {
                // The count is read once and sets both the loop bound and the capacity of the new
                // Proxy list.
                int i0 = transformFrom_SphereShapes.Count;
                ltransformTo0 = new List<global::Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape>(i0);
                for (int index0 = 0; (index0 < i0); index0 = (index0 + 1))
                {
                    global::Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape ltransformToElement0 = null;
                    global::Microsoft.Robotics.Simulation.Physics.SphereShape transformFrom_SphereShapes_element = transformFrom_SphereShapes[index0];
                    // A null sphere entry is kept as null at its index.
                    if ((transformFrom_SphereShapes_element != null))
                    {
                        // Each non-null sphere is converted by the SphereShape transform ending in
                        // 0.
                        ltransformToElement0 = ((global::Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape)(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0(transformFrom_SphereShapes_element)));
                    }
                    ltransformTo0.Add(ltransformToElement0);
                }
                // The new list is assigned only on this path, so an empty engine list still gives
                // an empty Proxy list.
                transformTo.SphereShapes = ltransformTo0;
            }
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).Flags;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ChildCount;
            global::Microsoft.Robotics.PhysicalModel.Joint transformFrom__ParentJoint = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ParentJoint;
            // A null engine ParentJoint leaves the Proxy ParentJoint unassigned.
            if ((transformFrom__ParentJoint != null))
            {
                ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(transformFrom__ParentJoint)));
            }
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ReferenceFrame;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ServiceContract;
            // The three Vector3 members are each read once into a local and converted with no null
            // test.
            global::Microsoft.Robotics.PhysicalModel.Vector3 transformFrom__MeshScale = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).MeshScale;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(transformFrom__MeshScale)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 transformFrom__MeshRotation = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).MeshRotation;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(transformFrom__MeshRotation)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 transformFrom__MeshTranslation = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).MeshTranslation;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(transformFrom__MeshTranslation)));
            global::Microsoft.Robotics.Simulation.EntityState transformFrom__State = ((global::Microsoft.Robotics.Simulation.Entity)(transformFrom_)).State;
            // A null engine State leaves the Proxy State unassigned.
            if ((transformFrom__State != null))
            {
                ((global::Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = ((global::Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(transformFrom__State)));
            }
            // The Proxy MultiShapeEntity is returned as object.
            return transformTo;
        }
        
        /// <summary>
        /// Input type: Microsoft.Robotics.Simulation.Engine.Proxy.SimplifiedConvexMeshEnvironmentEntity
        /// Output type: Microsoft.Robotics.Simulation.Engine.SimplifiedConvexMeshEnvironmentEntity
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity(object transformFrom)
        {
            // The engine entity is populated across several levels: its own ConvexMeshShape first,
            // then MeshEntityType from MeshEntity, then the VisualEntity and Entity members.
            global::Microsoft.Robotics.Simulation.Engine.SimplifiedConvexMeshEnvironmentEntity transformTo = new global::Microsoft.Robotics.Simulation.Engine.SimplifiedConvexMeshEnvironmentEntity();
            // A wrong input type throws InvalidCastException, and a null input fails at the
            // ConvexMeshShape test.
            global::Microsoft.Robotics.Simulation.Engine.Proxy.SimplifiedConvexMeshEnvironmentEntity transformFrom_ = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.SimplifiedConvexMeshEnvironmentEntity)(transformFrom));
            // A non-null shape is handed to the ConvexMeshShape transform defined near the end of
            // this class, which converts only its ConvexMeshState.
            if ((transformFrom_.ConvexMeshShape != null))
            {
                transformTo.ConvexMeshShape = ((global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShape)(Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape(transformFrom_.ConvexMeshShape)));
            }
            else
            {
                // An explicit null is written, so a shapeless Proxy entity always yields a
                // shapeless engine entity.
                transformTo.ConvexMeshShape = ((global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShape)(null));
            }
            ((global::Microsoft.Robotics.Simulation.Engine.MeshEntity)(transformTo)).MeshEntityType = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity)(transformFrom_)).MeshEntityType;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).Flags;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ChildCount;
            // MeshEntityType was copied just above through a cast to MeshEntity. The remaining
            // steps repeat the MeshEntity Proxy-to-engine method, including writing null for an
            // absent ParentJoint.
            if ((((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ParentJoint != null))
            {
                ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ParentJoint)));
            }
            else
            {
                ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Joint)(null));
            }
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ReferenceFrame;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).ServiceContract;
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).MeshScale)));
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).MeshRotation)));
            ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFrom_)).MeshTranslation)));
            // A null State is written as null; otherwise it is converted through the EntityState
            // transform.
            if ((((global::Microsoft.Robotics.Simulation.Proxy.Entity)(transformFrom_)).State != null))
            {
                ((global::Microsoft.Robotics.Simulation.Entity)(transformTo)).State = ((global::Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((global::Microsoft.Robotics.Simulation.Proxy.Entity)(transformFrom_)).State)));
            }
            else
            {
                ((global::Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // The engine SimplifiedConvexMeshEnvironmentEntity is returned as object.
            return transformTo;
        }
        
        /// <summary>
        /// Input type: Microsoft.Robotics.Simulation.Engine.SimplifiedConvexMeshEnvironmentEntity
        /// Output type: Microsoft.Robotics.Simulation.Engine.Proxy.SimplifiedConvexMeshEnvironmentEntity
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity0(object transformFrom)
        {
            // This is the reverse of the method above: a new Proxy entity is filled from the
            // engine entity's ConvexMeshShape, MeshEntityType and inherited members.
            global::Microsoft.Robotics.Simulation.Engine.Proxy.SimplifiedConvexMeshEnvironmentEntity transformTo = new global::Microsoft.Robotics.Simulation.Engine.Proxy.SimplifiedConvexMeshEnvironmentEntity();
            global::Microsoft.Robotics.Simulation.Engine.SimplifiedConvexMeshEnvironmentEntity transformFrom_ = ((global::Microsoft.Robotics.Simulation.Engine.SimplifiedConvexMeshEnvironmentEntity)(transformFrom));
            // The shape is read once into a local before it is tested and converted.
            global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShape transformFrom_ConvexMeshShape = transformFrom_.ConvexMeshShape;
            // There is no else branch here. A null engine shape leaves the Proxy ConvexMeshShape
            // at its constructor value.
            if ((transformFrom_ConvexMeshShape != null))
            {
                // The shape is converted by the ConvexMeshShape transform ending in 0, defined at
                // the end of this class.
                transformTo.ConvexMeshShape = ((global::Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShape)(Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape0(transformFrom_ConvexMeshShape)));
            }
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity)(transformTo)).MeshEntityType = ((global::Microsoft.Robotics.Simulation.Engine.MeshEntity)(transformFrom_)).MeshEntityType;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).Flags;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ChildCount;
            global::Microsoft.Robotics.PhysicalModel.Joint transformFrom__ParentJoint = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ParentJoint;
            // A null engine ParentJoint skips the assignment, as in the other methods that convert
            // from engine to Proxy.
            if ((transformFrom__ParentJoint != null))
            {
                ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(transformFrom__ParentJoint)));
            }
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ReferenceFrame;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).ServiceContract;
            // MeshScale, MeshRotation and MeshTranslation pass through the Vector3 transform
            // ending in 0 without a null test.
            global::Microsoft.Robotics.PhysicalModel.Vector3 transformFrom__MeshScale = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).MeshScale;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(transformFrom__MeshScale)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 transformFrom__MeshRotation = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).MeshRotation;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(transformFrom__MeshRotation)));
            global::Microsoft.Robotics.PhysicalModel.Vector3 transformFrom__MeshTranslation = ((global::Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFrom_)).MeshTranslation;
            ((global::Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = ((global::Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(transformFrom__MeshTranslation)));
            global::Microsoft.Robotics.Simulation.EntityState transformFrom__State = ((global::Microsoft.Robotics.Simulation.Entity)(transformFrom_)).State;
            // A null engine State leaves the Proxy State unassigned.
            if ((transformFrom__State != null))
            {
                ((global::Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = ((global::Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(transformFrom__State)));
            }
            // The Proxy entity is returned as object.
            return transformTo;
        }
        
        /// <summary>
        /// Input type: Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShape
        /// Output type: Microsoft.Robotics.Simulation.Physics.ConvexMeshShape
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape(object transformFrom)
        {
            // Only ConvexMeshState is carried across; any other member of the new engine
            // ConvexMeshShape keeps its constructor value.
            global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShape transformTo = new global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShape();
            // A wrong input type throws InvalidCastException. Because the callers in this class
            // test for null first, a null shape never reaches this cast from them.
            global::Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShape transformFrom_ = ((global::Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShape)(transformFrom));
            // A non-null properties object is delegated to the ConvexMeshShapeProperties transform
            // without a suffix.
            if ((transformFrom_.ConvexMeshState != null))
            {
                transformTo.ConvexMeshState = ((global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShapeProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties(transformFrom_.ConvexMeshState)));
            }
            else
            {
                // An explicit null is written, matching the convention of the other
                // Proxy-to-engine methods.
                transformTo.ConvexMeshState = ((global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShapeProperties)(null));
            }
            // The engine ConvexMeshShape is returned as object, and the entity transform above
            // casts it back to that type.
            return transformTo;
        }
        
        /// <summary>
        /// Input type: Microsoft.Robotics.Simulation.Physics.ConvexMeshShape
        /// Output type: Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShape
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape0(object transformFrom)
        {
            // The reverse shape conversion likewise copies only ConvexMeshState into the new Proxy
            // shape.
            global::Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShape transformTo = new global::Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShape();
            global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShape transformFrom_ = ((global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShape)(transformFrom));
            // The properties are read once into a local before they are tested and converted.
            global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShapeProperties transformFrom_ConvexMeshState = transformFrom_.ConvexMeshState;
            // There is no else branch here. A null ConvexMeshState leaves the Proxy value at its
            // constructor default.
            if ((transformFrom_ConvexMeshState != null))
            {
                // The properties are converted by the ConvexMeshShapeProperties transform ending
                // in 0, which yields the Proxy properties type.
                transformTo.ConvexMeshState = ((global::Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShapeProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties0(transformFrom_ConvexMeshState)));
            }
            // The Proxy ConvexMeshShape is returned as object, and the entity transform above
            // casts it back to that type.
            return transformTo;
        }
    }
}
