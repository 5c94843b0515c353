/*
 * Converts reconstruction simulation entities between their engine types and the matching Proxy
 * types, as static members of the partial Transforms class derived from TransformBase. The file
 * holds six methods: both directions for the plane and sky entities, and one direction each for
 * the golden and glass entities. Each method casts its object argument to the source type, builds
 * a fresh target, and copies members up the inheritance chain: the entity's own or shape/sky
 * members first, then VisualEntity members, then Entity.State. Nested reference members go through
 * per-type helpers, the 0-suffixed ones when heading toward Proxy types and the unsuffixed ones
 * when heading back. The methods keep no fields, so each call works only on its argument and a new
 * target, in any order.
 */
namespace Dss.Transforms.TransformEvdeMex
{

    using Microsoft.Dss.Core.Transforms;
    
    public partial class Transforms : TransformBase
    {
    
        /// <summary>
        /// EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedGoldenEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedGoldenEntity
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedGoldenEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedGoldenEntity(object transformFrom)
        {
    
            // The target is built with its parameterless constructor before anything is read, so
            // any member skipped below keeps whatever value that constructor gives it.
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedGoldenEntity transformTo = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedGoldenEntity();
            // An argument of any other type throws InvalidCastException at this cast; a null
            // argument passes the cast but then fails with NullReferenceException at the first
            // member read below.
            EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedGoldenEntity val = (EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedGoldenEntity)(transformFrom);
            // Reading through a cast to SingleShapeEntity binds to the member declared on that
            // base type, so a same-named member hidden on the derived entity would not be read.
            // The three shapes are checked and converted separately; if only BoxShape is set, only
            // the proxy BoxShape is assigned.
            Microsoft.Robotics.Simulation.Physics.BoxShape member2 = ((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)(val)).BoxShape;
            // A null shape is skipped rather than copied, leaving the proxy member as the
            // constructor left it; the proxy-to-engine methods write null explicitly instead.
            if ((System.Object.ReferenceEquals(member2, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.SingleShapeEntity)(transformTo)).BoxShape = ((Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape)(Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0(member2)));
            }
            // Same pattern as BoxShape, using the 0-suffixed sphere helper that the
            // engine-to-proxy direction calls.
            Microsoft.Robotics.Simulation.Physics.SphereShape member3 = ((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)(val)).SphereShape;
            if ((System.Object.ReferenceEquals(member3, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.SingleShapeEntity)(transformTo)).SphereShape = ((Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape)(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0(member3)));
            }
            // The three shape checks do not depend on each other, since each writes a different
            // target member, so their order can change without effect.
            Microsoft.Robotics.Simulation.Physics.CapsuleShape member4 = ((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)(val)).CapsuleShape;
            if ((System.Object.ReferenceEquals(member4, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.SingleShapeEntity)(transformTo)).CapsuleShape = ((Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape)(Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape0(member4)));
            }
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = val.Flags;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = val.ChildCount;
            // ParentJoint is the only VisualEntity member null-checked here; Flags, ChildCount,
            // ReferenceFrame and ServiceContract around it are assigned as they are, with no
            // helper.
            Microsoft.Robotics.PhysicalModel.Joint member8 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).ParentJoint;
            if ((System.Object.ReferenceEquals(member8, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(member8)));
            }
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = val.ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = val.ServiceContract;
            // Each mesh vector is read into a typed local and cast to object only to fit the
            // helper's object parameter, and the result is cast back to the proxy Vector3. No null
            // check guards these three, unlike the shapes and the joint.
            Microsoft.Robotics.PhysicalModel.Vector3 hoisted_member5_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).MeshScale;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(((object)(hoisted_member5_)))));
            Microsoft.Robotics.PhysicalModel.Vector3 hoisted_member6_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).MeshRotation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(((object)(hoisted_member6_)))));
            Microsoft.Robotics.PhysicalModel.Vector3 hoisted_member7_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).MeshTranslation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(((object)(hoisted_member7_)))));
            // State belongs to the Entity base, the last level copied; when it is null the proxy
            // State stays as constructed.
            Microsoft.Robotics.Simulation.EntityState member9 = ((Microsoft.Robotics.Simulation.Entity)(val)).State;
            if ((System.Object.ReferenceEquals(member9, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(member9)));
            }
            // Returned as object, so the caller must cast it to the proxy
            // SimplyNormalMappedGoldenEntity before using its members.
            return transformTo;
        }
    
        /// <summary>
        /// EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedPlane_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedPlane
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedPlane_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedPlane(object transformFrom)
        {
    
            // Heading from proxy back to the engine type, this method uses the unsuffixed helpers
            // and gives every reference member an explicit else branch.
            EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedPlane transformTo = new EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedPlane();
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedPlane val = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedPlane)(transformFrom);
            // Null is written explicitly in the else branch, so the result is null here whatever
            // the HeightFieldEntity constructor set. Example: a proxy plane with HeightFieldShape
            // null and State set comes back with HeightFieldShape null and a converted State.
            if ((System.Object.ReferenceEquals(val.HeightFieldShape, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.HeightFieldEntity)(transformTo)).HeightFieldShape = ((Microsoft.Robotics.Simulation.Physics.HeightFieldShape)(Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape(val.HeightFieldShape)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.HeightFieldEntity)(transformTo)).HeightFieldShape = null;
            }
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = val.Flags;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = val.ChildCount;
            // Same null rule for the parent joint: a non-null proxy joint is converted, a null one
            // forces the engine ParentJoint to null.
            if ((System.Object.ReferenceEquals(val.ParentJoint, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(val.ParentJoint)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = null;
            }
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = val.ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = val.ServiceContract;
            // The proxy mesh vectors are cast straight to object with no typed local and no null
            // check; the helper's result is cast to the engine Vector3, which throws
            // InvalidCastException if the helper returns any other type.
            object hoisted_MeshScale_ = ((object)(val.MeshScale));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(hoisted_MeshScale_)));
            object hoisted_MeshRotation_ = ((object)(val.MeshRotation));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(hoisted_MeshRotation_)));
            object hoisted_MeshTranslation_ = ((object)(val.MeshTranslation));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(hoisted_MeshTranslation_)));
            // State is handled last, in the same order as the engine-to-proxy method, so both
            // directions walk the members from the most derived level down to Entity.
            if ((System.Object.ReferenceEquals(val.State, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = ((Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(val.State)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // The caller receives an engine SimplyNormalMappedPlane typed as object.
            return transformTo;
        }
    
        /// <summary>
        /// EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedPlane_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedPlane
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedPlane_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedPlane(object transformFrom)
        {
    
            // Engine-to-proxy counterpart of the method above: it walks the same members in the
            // same order but skips null references instead of writing null.
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedPlane transformTo = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedPlane();
            EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedPlane val = (EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedPlane)(transformFrom);
            // The height-field shape is the only member read from HeightFieldEntity, and no member
            // declared on SimplyNormalMappedPlane itself is copied by this method.
            Microsoft.Robotics.Simulation.Physics.HeightFieldShape member0 = ((Microsoft.Robotics.Simulation.Engine.HeightFieldEntity)(val)).HeightFieldShape;
            // Because a null shape is not copied, a round trip through this method and the one
            // above gives back a null shape only if the proxy constructor leaves HeightFieldShape
            // null.
            if ((System.Object.ReferenceEquals(member0, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.HeightFieldEntity)(transformTo)).HeightFieldShape = ((Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape)(Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape0(member0)));
            }
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = val.Flags;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = val.ChildCount;
            // The joint goes through the 0-suffixed helper, the one called wherever an engine
            // Joint becomes a proxy Joint in this file.
            Microsoft.Robotics.PhysicalModel.Joint member4 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).ParentJoint;
            if ((System.Object.ReferenceEquals(member4, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(member4)));
            }
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = val.ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = val.ServiceContract;
            // MeshScale, MeshRotation and MeshTranslation go through the same helper, each written
            // to its matching proxy member; pairing a local with the wrong target would silently
            // swap two vectors, since all three share one type.
            Microsoft.Robotics.PhysicalModel.Vector3 hoisted_member1_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).MeshScale;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(((object)(hoisted_member1_)))));
            Microsoft.Robotics.PhysicalModel.Vector3 hoisted_member2_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).MeshRotation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(((object)(hoisted_member2_)))));
            Microsoft.Robotics.PhysicalModel.Vector3 hoisted_member3_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).MeshTranslation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(((object)(hoisted_member3_)))));
            // A null engine State leaves the proxy State as constructed rather than forcing null.
            Microsoft.Robotics.Simulation.EntityState member5 = ((Microsoft.Robotics.Simulation.Entity)(val)).State;
            if ((System.Object.ReferenceEquals(member5, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(member5)));
            }
            // The caller receives a proxy SimplyNormalMappedPlane typed as object.
            return transformTo;
        }
    
        /// <summary>
        /// EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplySkyEntity
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplySkyEntity(object transformFrom)
        {
    
            // Sky entity from proxy: the fog and texture members come first, then the VisualEntity
            // and Entity members common to every method here.
            EvdeMex.Robotics.Reconstruction.Entities.SimplySkyEntity transformTo = new EvdeMex.Robotics.Reconstruction.Entities.SimplySkyEntity();
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplySkyEntity val = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplySkyEntity)(transformFrom);
            // SimpleFogStart and SimpleFogEnd are reached on the target without a cast and copied
            // as they are.
            transformTo.SimpleFogStart = val.SimpleFogStart;
            transformTo.SimpleFogEnd = val.SimpleFogEnd;
            ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).VisualTexture = val.VisualTexture;
            ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).LightingTexture = val.LightingTexture;
            // FogColor is cast to object for the ColorValue helper and its result cast back to the
            // engine ColorValue; like the mesh vectors it has no null check. VisualTexture and
            // LightingTexture above are assigned directly, with no conversion.
            object hoisted_FogColor_ = ((object)(val.FogColor));
            ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).FogColor = ((Microsoft.Robotics.PhysicalModel.ColorValue)(Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue(hoisted_FogColor_)));
            ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).FogStart = val.FogStart;
            ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(transformTo)).FogEnd = val.FogEnd;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = val.Flags;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = val.ChildCount;
            // Joint handling matches the plane method: convert when present, else write null.
            if ((System.Object.ReferenceEquals(val.ParentJoint, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(val.ParentJoint)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = null;
            }
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = val.ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = val.ServiceContract;
            // Each vector is read from the proxy, converted, and stored on the matching engine
            // member; the three calls are independent of one another.
            object hoisted_MeshScale_0_ = ((object)(val.MeshScale));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(hoisted_MeshScale_0_)));
            object hoisted_MeshRotation_0_ = ((object)(val.MeshRotation));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(hoisted_MeshRotation_0_)));
            object hoisted_MeshTranslation_0_ = ((object)(val.MeshTranslation));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(hoisted_MeshTranslation_0_)));
            // A null proxy State becomes a null engine State rather than a default one.
            if ((System.Object.ReferenceEquals(val.State, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = ((Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(val.State)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // The caller receives an engine SimplySkyEntity typed as object.
            return transformTo;
        }
    
        /// <summary>
        /// EvdeMex_Robotics_Reconstruction_Entities_SimplySkyEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyEntity
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_SimplySkyEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyEntity(object transformFrom)
        {
    
            // Engine-to-proxy sky conversion: the proxy target is created first and filled member
            // by member, and null references are skipped.
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplySkyEntity transformTo = new EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplySkyEntity();
            EvdeMex.Robotics.Reconstruction.Entities.SimplySkyEntity val = (EvdeMex.Robotics.Reconstruction.Entities.SimplySkyEntity)(transformFrom);
            // The two simple fog values are copied before the SkyEntity fog members; each
            // assignment writes a separate member, so their order has no effect.
            transformTo.SimpleFogStart = val.SimpleFogStart;
            transformTo.SimpleFogEnd = val.SimpleFogEnd;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).VisualTexture = val.VisualTexture;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).LightingTexture = val.LightingTexture;
            // FogColor is read through the SkyEntity cast into a typed local and passed to the
            // 0-suffixed ColorValue helper, the engine-to-proxy counterpart of the one used by the
            // proxy-to-engine sky method.
            Microsoft.Robotics.PhysicalModel.ColorValue member6 = ((Microsoft.Robotics.Simulation.Engine.SkyEntity)(val)).FogColor;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).FogColor = ((Microsoft.Robotics.PhysicalModel.Proxy.ColorValue)(Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue0(((object)(member6)))));
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).FogStart = val.FogStart;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)(transformTo)).FogEnd = val.FogEnd;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = val.Flags;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = val.ChildCount;
            // A null engine joint is skipped, leaving the proxy ParentJoint as constructed.
            Microsoft.Robotics.PhysicalModel.Joint member7 = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).ParentJoint;
            if ((System.Object.ReferenceEquals(member7, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Proxy.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(member7)));
            }
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = val.ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = val.ServiceContract;
            // The vectors are converted with the 0-suffixed helper and cast to the proxy Vector3;
            // there is no null check on them.
            Microsoft.Robotics.PhysicalModel.Vector3 hoisted_member8_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).MeshScale;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(((object)(hoisted_member8_)))));
            Microsoft.Robotics.PhysicalModel.Vector3 hoisted_member9_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).MeshRotation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(((object)(hoisted_member9_)))));
            Microsoft.Robotics.PhysicalModel.Vector3 hoisted_member10_ = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(val)).MeshTranslation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(((object)(hoisted_member10_)))));
            // State is copied last and only when non-null.
            Microsoft.Robotics.Simulation.EntityState member11 = ((Microsoft.Robotics.Simulation.Entity)(val)).State;
            if ((System.Object.ReferenceEquals(member11, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = ((Microsoft.Robotics.Simulation.Proxy.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(member11)));
            }
            // The caller receives a proxy SimplySkyEntity typed as object.
            return transformTo;
        }
    
        /// <summary>
        /// EvdeMex_Robotics_Reconstruction_Entities_Proxy_GlassEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_GlassEntity
        /// </summary>
        public static object EvdeMex_Robotics_Reconstruction_Entities_Proxy_GlassEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_GlassEntity(object transformFrom)
        {
    
            // Glass entity from proxy: like the golden entity it carries three shape members, but
            // here each null shape is written as null rather than skipped.
            EvdeMex.Robotics.Reconstruction.Entities.GlassEntity transformTo = new EvdeMex.Robotics.Reconstruction.Entities.GlassEntity();
            EvdeMex.Robotics.Reconstruction.Entities.Proxy.GlassEntity val = (EvdeMex.Robotics.Reconstruction.Entities.Proxy.GlassEntity)(transformFrom);
            // Each shape is checked on its own; a proxy with only SphereShape set yields an engine
            // entity whose BoxShape and CapsuleShape are null and whose SphereShape is converted.
            if ((System.Object.ReferenceEquals(val.BoxShape, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)(transformTo)).BoxShape = ((Microsoft.Robotics.Simulation.Physics.BoxShape)(Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape(val.BoxShape)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)(transformTo)).BoxShape = null;
            }
            // The sphere uses the unsuffixed helper, as every proxy-to-engine conversion in this
            // file does.
            if ((System.Object.ReferenceEquals(val.SphereShape, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)(transformTo)).SphereShape = ((Microsoft.Robotics.Simulation.Physics.SphereShape)(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape(val.SphereShape)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)(transformTo)).SphereShape = null;
            }
            // Capsule last, with the same explicit null write as the other two shapes.
            if ((System.Object.ReferenceEquals(val.CapsuleShape, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)(transformTo)).CapsuleShape = ((Microsoft.Robotics.Simulation.Physics.CapsuleShape)(Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape(val.CapsuleShape)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.SingleShapeEntity)(transformTo)).CapsuleShape = null;
            }
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = val.Flags;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = val.ChildCount;
            // A null proxy joint forces the engine ParentJoint to null.
            if ((System.Object.ReferenceEquals(val.ParentJoint, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = ((Microsoft.Robotics.PhysicalModel.Joint)(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(val.ParentJoint)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = null;
            }
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = val.ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = val.ServiceContract;
            // The mesh vectors are converted without a null check and written to the matching
            // engine members.
            object hoisted_MeshScale_1_ = ((object)(val.MeshScale));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(hoisted_MeshScale_1_)));
            object hoisted_MeshRotation_1_ = ((object)(val.MeshRotation));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(hoisted_MeshRotation_1_)));
            object hoisted_MeshTranslation_1_ = ((object)(val.MeshTranslation));
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(hoisted_MeshTranslation_1_)));
            // State follows the same rule as the joint: converted when present, null otherwise.
            if ((System.Object.ReferenceEquals(val.State, null) == false))
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = ((Microsoft.Robotics.Simulation.EntityState)(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(val.State)));
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // The caller receives an engine GlassEntity typed as object.
            return transformTo;
        }
    }
}
