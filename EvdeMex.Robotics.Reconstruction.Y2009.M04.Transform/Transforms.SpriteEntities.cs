/*
 * Converts simulation objects (convex mesh shapes, sprite entities and camera sprites) between
 * their Proxy-namespace forms and their Physics or Engine forms, with one static method for each
 * direction. Each method takes an object, casts it to the source type, builds a fresh target, and
 * copies members from the most derived type down through its base types. Nested objects such as
 * materials, joints, poses, vectors and entity state are handed to sibling conversion methods of
 * this partial class. Methods without a trailing 0 go from proxy to simulation type, and those
 * ending in 0 go the other way. The two directions treat absent nested members differently:
 * proxy-to-simulation writes null explicitly, while simulation-to-proxy skips the assignment. None
 * of these methods reads or writes fields, so each call works only on its argument and its own new
 * result.
 */
namespace Dss.Transforms.TransformEvdeMex
{
    using Microsoft.Dss.Core.Transforms;
    using @ProxyPhysics = Microsoft.Robotics.Simulation.Physics.Proxy;
    using @Physics = Microsoft.Robotics.Simulation.Physics;

    using @ProxyEngine = Microsoft.Robotics.Simulation.Engine.Proxy;
    using @Engine = Microsoft.Robotics.Simulation.Engine;

    public partial class Transforms :  TransformBase
    {
        /// <summary>
        /// Builds a Physics ConvexMeshShapeProperties from a proxy one, whatever the name says.
        /// Members are filled first at the MeshShapeProperties level and then at the
        /// ShapeProperties level. The parenthesised casts on each line only pick the base type
        /// whose member is set and create no new object, so every write lands on the single
        /// transformTo instance. The result is typed as object, so callers cast it back to the
        /// Physics type.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties(object transformFrom)
        {
            @Physics.ConvexMeshShapeProperties transformTo = new Microsoft.Robotics.Simulation.Physics.ConvexMeshShapeProperties();
            // An input of the wrong type throws InvalidCastException here. A null input fails with
            // NullReferenceException at this cast or at the first member read below, so callers
            // must pass a real proxy ConvexMeshShapeProperties. The target has already been
            // allocated, and on failure it is simply dropped.
            @ProxyPhysics.ConvexMeshShapeProperties transformFromItem = (global::Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShapeProperties)transformFrom;
            ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(transformTo)).ProcessedMeshResource = ((@ProxyPhysics.MeshShapeProperties)(transformFromItem)).ProcessedMeshResource;
            ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(transformTo)).FaceCount = ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(transformFromItem)).FaceCount;
            ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(transformTo)).VertexCount = ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(transformFromItem)).VertexCount;
            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).Name = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).Name;
            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).ShapeId = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).ShapeId;
            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).Dimensions = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).Dimensions);
            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).Radius = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).Radius;
            // Material, MassDensity, Advanced and ContactFilter may be absent, so each goes
            // through its helper only when present. Otherwise the Physics member is set to null
            // explicitly, replacing whatever the Physics constructor put there. Dimensions above,
            // and LocalPose and DiffuseColor below, get no such check and go through their
            // converters on every call.
            if (((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).Material != null)
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).Material = (Microsoft.Robotics.Simulation.Physics.MaterialProperties)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).Material);
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).Material = null;
            }
            // Uses the same present-or-null rule as Material. The helper's object result is cast
            // to the Physics MassDensity, so a helper returning any other type would throw
            // InvalidCastException at this point.
            if (((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).MassDensity != null)
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).MassDensity = (Microsoft.Robotics.Simulation.Physics.MassDensity)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).MassDensity);
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).MassDensity = null;
            }
            // Advanced follows the same rule. A null proxy value gives a null Physics value, not a
            // default-constructed ShapeAdvancedProperties.
            if (((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).Advanced != null)
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).Advanced = (Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).Advanced);
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).Advanced = null;
            }
            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).LocalPose = (Microsoft.Robotics.PhysicalModel.Pose)Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).LocalPose);
            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).TextureFileName = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).TextureFileName;
            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).DiffuseColor = (Microsoft.Robotics.PhysicalModel.Vector4)Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).DiffuseColor);
            ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).EnableContactNotifications = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).EnableContactNotifications;
            // EnableContactNotifications, copied just above, and ContactFilter are handled
            // independently. A result can carry notifications switched on with a null filter, or a
            // filter with notifications off, exactly as the source had them.
            if (((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).ContactFilter != null)
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).ContactFilter = (Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter(((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFromItem)).ContactFilter);
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformTo)).ContactFilter = null;
            }
            // Returns the fully populated Physics object. No member is validated against another,
            // so for example FaceCount and VertexCount pass through even if they disagree with
            // ProcessedMeshResource.
            return transformTo;
        }
        
        /// <summary>
        /// Builds a proxy ConvexMeshShapeProperties from a Physics one, in the same member order as
        /// the method above, which makes the two easy to compare line by line. Each base-type
        /// member that needs conversion is first read into a local and then passed to its helper.
        /// Name, ShapeId, Radius, TextureFileName, the mesh counts and the resource member are
        /// assigned directly, with no helper between source and target.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties0(object transformFrom)
        {
            // The new proxy instance starts with whatever its constructor sets. Any member skipped
            // below because the source value is null keeps that constructor value.
            @ProxyPhysics.ConvexMeshShapeProperties transformTo = new @ProxyPhysics.ConvexMeshShapeProperties();
            // The cast rules match the method above: the wrong type throws InvalidCastException,
            // and null fails with NullReferenceException before any member is copied.
            @Physics.ConvexMeshShapeProperties transformFromItem = (global::Microsoft.Robotics.Simulation.Physics.ConvexMeshShapeProperties)transformFrom;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(transformTo)).ProcessedMeshResource = ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(transformFromItem)).ProcessedMeshResource;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(transformTo)).FaceCount = ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(transformFromItem)).FaceCount;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties)(transformTo)).VertexCount = ((Microsoft.Robotics.Simulation.Physics.MeshShapeProperties)(transformFromItem)).VertexCount;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Name = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).Name;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).ShapeId = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).ShapeId;
            // Dimensions is read once into a local and converted with the Vector30 helper without
            // a null check. The cast on the result fixes its type as the proxy Vector3.
            Microsoft.Robotics.PhysicalModel.Vector3 __dimensions = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).Dimensions;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Dimensions = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__dimensions);
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Radius = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).Radius;
            // Material is read once so the null test and the conversion use the same value.
            global::Microsoft.Robotics.Simulation.Physics.MaterialProperties __material = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).Material;
            // Unlike the proxy-to-Physics direction, a null Material here leaves the proxy member
            // untouched. For example, a Physics shape with Material null yields a proxy whose
            // Material is whatever the proxy constructor assigned, not necessarily null.
            if ((__material) != null)
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Material = (Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0(__material);
            }
            // MassDensity is read into a local for the same reason as Material.
            global::Microsoft.Robotics.Simulation.Physics.MassDensity __massdensity = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).MassDensity;
            // A null MassDensity is skipped rather than written, following the skip rule of this
            // direction.
            if ((__massdensity) != null)
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).MassDensity = (Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(__massdensity);
            }
            // Advanced uses the same read-once, skip-if-null pattern.
            global::Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties __advanced = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).Advanced;
            if ((__advanced) != null)
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).Advanced = (Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0(__advanced);
            }
            // LocalPose is converted on every call with no null test. Any handling of an empty
            // pose is up to the Pose0 helper.
            Microsoft.Robotics.PhysicalModel.Pose __localpose = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).LocalPose;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).LocalPose = (Microsoft.Robotics.PhysicalModel.Proxy.Pose)Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(__localpose);
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).TextureFileName = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).TextureFileName;
            // DiffuseColor goes through the Vector40 helper unconditionally, like Dimensions and
            // LocalPose.
            Microsoft.Robotics.PhysicalModel.Vector4 __diffusecolor = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).DiffuseColor;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).DiffuseColor = (Microsoft.Robotics.PhysicalModel.Proxy.Vector4)Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(__diffusecolor);
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).EnableContactNotifications = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).EnableContactNotifications;
            // ContactFilter is read once. EnableContactNotifications just above is copied as it
            // stands, whether or not a filter exists.
            global::Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter __contactfilter = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFromItem)).ContactFilter;
            // When the Physics filter is null, the proxy filter keeps its constructor value
            // instead of being cleared.
            if ((__contactfilter) != null)
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformTo)).ContactFilter = (Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0(__contactfilter);
            }
            // Returns the proxy object as object. Callers such as other converters cast the result
            // to the proxy type they expect.
            return transformTo;
        }
        
        /// <summary>
        /// Builds an Engine SpriteEntity from a proxy one, whatever the name says. It fills the
        /// sprite's own size, texture size, pivot and positioning members, then the VisualEntity
        /// members, then the Entity State. ChildCount is copied as a number only: no child entities
        /// are converted or attached here, so the count on the result is just what the source
        /// reported.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_SpriteEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SpriteEntity(object transformFrom)
        {
            @Engine.SpriteEntity transformTo = new Microsoft.Robotics.Simulation.Engine.SpriteEntity();
            // A wrong input type throws InvalidCastException here, and a null input fails with
            // NullReferenceException on the first member read. Either way the Engine SpriteEntity
            // already created above is dropped.
            @ProxyEngine.SpriteEntity transformFromItem = (global::Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)transformFrom;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).Width = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).Width;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).Height = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).Height;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).TextureWidth = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).TextureWidth;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).TextureHeight = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).TextureHeight;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).PivotType = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).PivotType;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).PositioningType = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).PositioningType;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).Flags;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ChildCount;
            // ParentJoint is converted through the Joint helper when present and set to null
            // otherwise. Flags and ChildCount before it, and ReferenceFrame and ServiceContract
            // after it, are assigned directly.
            if (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ParentJoint != null)
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ParentJoint);
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = null;
            }
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ServiceContract;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).MeshScale);
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).MeshRotation);
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).MeshTranslation);
            // State is reached through the Entity base type in the Simulation.Proxy namespace, one
            // level above the Engine types. A null proxy State gives a null Engine State, and a
            // present one goes through the EntityState helper.
            if (((Microsoft.Robotics.Simulation.Proxy.Entity)(transformFromItem)).State != null)
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = (Microsoft.Robotics.Simulation.EntityState)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)(transformFromItem)).State);
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // Returns the Engine sprite. MeshScale, MeshRotation and MeshTranslation have each
            // been converted separately through the Vector3 helper, in that order.
            return transformTo;
        }
        
        /// <summary>
        /// Builds a proxy SpriteEntity from an Engine one, mirroring the method above step for
        /// step. The difference is that each nullable member is skipped when null instead of being
        /// assigned null.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_SpriteEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SpriteEntity0(object transformFrom)
        {
            // Members skipped below for null sources keep whatever this constructor sets.
            @ProxyEngine.SpriteEntity transformTo = new @ProxyEngine.SpriteEntity();
            // The cast rules match the other converters. Nothing is copied if the input is null or
            // is not an Engine SpriteEntity.
            @Engine.SpriteEntity transformFromItem = (global::Microsoft.Robotics.Simulation.Engine.SpriteEntity)transformFrom;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).Width = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).Width;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).Height = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).Height;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).TextureWidth = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).TextureWidth;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).TextureHeight = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).TextureHeight;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).PivotType = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).PivotType;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).PositioningType = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).PositioningType;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).Flags;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).ChildCount;
            // ParentJoint is read once so the test and the conversion see the same value.
            global::Microsoft.Robotics.PhysicalModel.Joint __parentjoint = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).ParentJoint;
            // With a null Engine joint, the proxy ParentJoint is left as constructed rather than
            // cleared.
            if ((__parentjoint) != null)
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(__parentjoint);
            }
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).ServiceContract;
            // MeshScale is read into a local and converted with the Vector30 helper without a null
            // test.
            Microsoft.Robotics.PhysicalModel.Vector3 __meshscale = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).MeshScale;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__meshscale);
            // MeshRotation is handled the same way, independently of MeshScale.
            Microsoft.Robotics.PhysicalModel.Vector3 __meshrotation = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).MeshRotation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__meshrotation);
            // MeshTranslation is the last of the three mesh vectors, each converted by its own
            // call.
            Microsoft.Robotics.PhysicalModel.Vector3 __meshtranslation = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).MeshTranslation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__meshtranslation);
            // State is read through the Entity base type of the Simulation namespace, one level
            // above Engine.
            global::Microsoft.Robotics.Simulation.EntityState __state = ((Microsoft.Robotics.Simulation.Entity)(transformFromItem)).State;
            // A null Engine State leaves the proxy State at its constructor value, following the
            // skip rule of this direction.
            if ((__state) != null)
            {
                ((Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = (Microsoft.Robotics.Simulation.Proxy.EntityState)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(__state);
            }
            // Returns the proxy sprite as object, for the caller to cast.
            return transformTo;
        }
        
        /// <summary>
        /// Builds an Engine CameraSprite from a proxy one. It copies CaptureInterval first, then
        /// repeats inline every SpriteEntity, VisualEntity and Entity step of the sprite converter
        /// instead of calling it. A member added to or changed in the sprite mapping has to be
        /// changed here too, or the two converters will copy different sets of members.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_CameraSprite_TO_Microsoft_Robotics_Simulation_Engine_Proxy_CameraSprite(object transformFrom)
        {
            @Engine.CameraSprite transformTo = new Microsoft.Robotics.Simulation.Engine.CameraSprite();
            // The input must be a proxy CameraSprite. A plain proxy SpriteEntity fails this cast
            // with InvalidCastException, even though every member after CaptureInterval belongs to
            // SpriteEntity or its bases.
            @ProxyEngine.CameraSprite transformFromItem = (global::Microsoft.Robotics.Simulation.Engine.Proxy.CameraSprite)transformFrom;
            ((Microsoft.Robotics.Simulation.Engine.CameraSprite)(transformTo)).CaptureInterval = ((Microsoft.Robotics.Simulation.Engine.Proxy.CameraSprite)(transformFromItem)).CaptureInterval;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).Width = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).Width;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).Height = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).Height;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).TextureWidth = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).TextureWidth;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).TextureHeight = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).TextureHeight;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).PivotType = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).PivotType;
            ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformTo)).PositioningType = ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformFromItem)).PositioningType;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).Flags = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).Flags;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ChildCount;
            // ParentJoint follows the convert-or-null rule of the proxy-to-Engine direction, as in
            // the SpriteEntity converter.
            if (((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ParentJoint != null)
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ParentJoint);
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ParentJoint = null;
            }
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).ServiceContract;
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshScale = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).MeshScale);
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshRotation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).MeshRotation);
            ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformTo)).MeshTranslation = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformFromItem)).MeshTranslation);
            // State is converted when present and set to null when absent, through the same
            // EntityState helper the sprite converter uses.
            if (((Microsoft.Robotics.Simulation.Proxy.Entity)(transformFromItem)).State != null)
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = (Microsoft.Robotics.Simulation.EntityState)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState(((Microsoft.Robotics.Simulation.Proxy.Entity)(transformFromItem)).State);
            }
            else
            {
                ((Microsoft.Robotics.Simulation.Entity)(transformTo)).State = null;
            }
            // Returns the Engine camera sprite with CaptureInterval and all inherited members
            // filled.
            return transformTo;
        }
        
        /// <summary>
        /// Builds a proxy CameraSprite from an Engine one. It copies the same members in the same
        /// order as the method above and skips null nested members instead of clearing them. It
        /// also duplicates the body of the SpriteEntity0 converter below CaptureInterval, so both
        /// must change together.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Engine_Proxy_CameraSprite_TO_Microsoft_Robotics_Simulation_Engine_Proxy_CameraSprite0(object transformFrom)
        {
            @ProxyEngine.CameraSprite transformTo = new @ProxyEngine.CameraSprite();
            // Only an Engine CameraSprite passes this cast. Other Engine sprites throw
            // InvalidCastException, and null throws NullReferenceException.
            @Engine.CameraSprite transformFromItem = (global::Microsoft.Robotics.Simulation.Engine.CameraSprite)transformFrom;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.CameraSprite)(transformTo)).CaptureInterval = ((Microsoft.Robotics.Simulation.Engine.CameraSprite)(transformFromItem)).CaptureInterval;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).Width = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).Width;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).Height = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).Height;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).TextureWidth = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).TextureWidth;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).TextureHeight = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).TextureHeight;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).PivotType = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).PivotType;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity)(transformTo)).PositioningType = ((Microsoft.Robotics.Simulation.Engine.SpriteEntity)(transformFromItem)).PositioningType;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).Flags = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).Flags;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ChildCount = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).ChildCount;
            // The joint is read once so the test and the conversion see the same value.
            global::Microsoft.Robotics.PhysicalModel.Joint __parentjoint = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).ParentJoint;
            // A null joint leaves the proxy ParentJoint at its constructor value.
            if ((__parentjoint) != null)
            {
                ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ParentJoint = (Microsoft.Robotics.PhysicalModel.Proxy.Joint)Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0(__parentjoint);
            }
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ReferenceFrame = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).ReferenceFrame;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).ServiceContract = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).ServiceContract;
            // MeshScale is converted unconditionally, like the other two mesh vectors below.
            Microsoft.Robotics.PhysicalModel.Vector3 __meshscale = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).MeshScale;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshScale = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__meshscale);
            // MeshRotation is converted separately through the same Vector30 helper.
            Microsoft.Robotics.PhysicalModel.Vector3 __meshrotation = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).MeshRotation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshRotation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__meshrotation);
            // MeshTranslation is the last vector, again converted with no null check.
            Microsoft.Robotics.PhysicalModel.Vector3 __meshtranslation = ((Microsoft.Robotics.Simulation.Engine.VisualEntity)(transformFromItem)).MeshTranslation;
            ((Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)(transformTo)).MeshTranslation = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(__meshtranslation);
            // State comes from the Simulation-level Entity base type, as in the sprite converter.
            global::Microsoft.Robotics.Simulation.EntityState __state = ((Microsoft.Robotics.Simulation.Entity)(transformFromItem)).State;
            // When the Engine State is null, the proxy State is skipped and keeps its constructor
            // value.
            if ((__state) != null)
            {
                ((Microsoft.Robotics.Simulation.Proxy.Entity)(transformTo)).State = (Microsoft.Robotics.Simulation.Proxy.EntityState)global::Dss.Transforms.TransformEvdeMex.Transforms.Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0(__state);
            }
            // Returns the proxy camera sprite as object, for the caller to cast.
            return transformTo;
        }
    }
}
