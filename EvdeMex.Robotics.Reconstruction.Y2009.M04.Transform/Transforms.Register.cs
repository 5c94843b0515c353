/*
 * Registers conversion delegates for a set of entity, shape, material, joint, math and rendering
 * types with the registry that Transforms inherits from TransformBase. The static Register method
 * works only in pairs: AddProxyTransform is keyed by a type from a Proxy namespace, and
 * AddSourceTransform by the type of the same simple name outside it. Each call wraps one static
 * conversion method of this class in a Transform delegate. The
 * EvdeMex.Robotics.Reconstruction.Entities types come first, then types from the
 * Microsoft.Robotics Simulation, Engine, Physics and PhysicalModel namespaces. Register keeps no
 * state of its own, so it has to run before any conversion depends on these entries.
 */
namespace Dss.Transforms.TransformEvdeMex
{
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.Environment;
    using Microsoft.Dss.Core.Transforms;
    
    /// <summary>
    /// Transforms Namespace
    /// </summary>
    public partial class Transforms : TransformBase
    {
        /// <summary>
        /// Registers the instances in this class
        /// </summary>
        public static void Register()
        {
            // Pairing rule, shown on the first type: the proxy-side call is keyed by the type in
            // the Entities.Proxy namespace and wraps the method whose name reads
            // Proxy_SimplyHeightFieldEntity_TO_SimplyHeightFieldEntity, with the full namespaces
            // spelled out in underscores. Every type below gets the same two calls. Both calls in
            // a pair use one simple name, so a new type must keep that match. If the typeof
            // argument names one type and the delegate another, the converter ends up under the
            // wrong key.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyHeightFieldEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyHeightFieldEntity));
            // The reverse half of the pair is keyed by the non-proxy
            // Entities.SimplyHeightFieldEntity and wraps the method whose name has the two type
            // names swapped. If either call is dropped, this method registers only one direction
            // for the type, and a conversion that starts from the other side finds no delegate
            // added here.
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyHeightFieldEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHeightFieldEntity));
            // SimplySingleShapeEntity uses the same two calls. Nothing in Register reads an
            // earlier registration, so each pair stands alone, and moving a pair changes no other
            // entry.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplySingleShapeEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySingleShapeEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplySingleShapeEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplySingleShapeEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplySingleShapeEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySingleShapeEntity));
            // SimplySkyDomeEntity and SimplySkyEntity, which comes further down, are separate keys
            // with separate delegates. Each typeof argument names exactly one type, so a similar
            // name gives no shared entry.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplySkyDomeEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyDomeEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplySkyDomeEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplySkyDomeEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplySkyDomeEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyDomeEntity));
            // SerializableTriangleMeshEnvironmentEntity is the one EvdeMex type here with the
            // Serializable prefix instead of Simply. It is registered the same way, and its
            // delegate names copy that prefix word for word.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SerializableTriangleMeshEnvironmentEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SerializableTriangleMeshEnvironmentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SerializableTriangleMeshEnvironmentEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SerializableTriangleMeshEnvironmentEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SerializableTriangleMeshEnvironmentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SerializableTriangleMeshEnvironmentEntity));
            // The Simply-prefixed triangle mesh environment type gets a pair of its own, separate
            // from the Serializable one above. Both proxy types sit in the same Entities.Proxy
            // namespace, but their simple names differ, so the keys do not collide.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTriangleMeshEnvironmentEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTriangleMeshEnvironmentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyTriangleMeshEnvironmentEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyTriangleMeshEnvironmentEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyTriangleMeshEnvironmentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTriangleMeshEnvironmentEntity));
            // SimplyPhysicEntity keeps its spelling in both the typeof arguments and the delegate
            // names. Renaming the type would mean renaming all four occurrences in this pair, plus
            // the two wrapped methods.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyPhysicEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyPhysicEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyPhysicEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyPhysicEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyPhysicEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyPhysicEntity));
            // SimplyConvexMeshEntity follows the same proxy-then-source order. That order is the
            // same for every pair in this method, which makes gaps easy to spot when scanning.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyConvexMeshEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyConvexMeshEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyConvexMeshEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyConvexMeshEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyConvexMeshEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyConvexMeshEntity));
            // SimplyInvisibleEntity is registered in both directions like the others. No type in
            // this method gets a proxy-side entry without a matching source-side entry.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyInvisibleEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyInvisibleEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyInvisibleEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyInvisibleEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyInvisibleEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyInvisibleEntity));
            // SimplyTriggerEntity pair. Like every call here, the second argument builds a new
            // Transform delegate each time. No delegate instance is shared between keys.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTriggerEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTriggerEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyTriggerEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyTriggerEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyTriggerEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTriggerEntity));
            // SimplyNoisyBillboard has no Entity suffix. The delegate names copy the type names
            // exactly, so the suffix is missing there too: the proxy-side method ends in
            // _SimplyNoisyBillboard, not _SimplyNoisyBillboardEntity.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNoisyBillboard),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNoisyBillboard_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNoisyBillboard));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyNoisyBillboard),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyNoisyBillboard_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNoisyBillboard));
            // SimplyNoisyRTCamera also has no Entity suffix, and its delegate names match that
            // exact spelling in both directions.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNoisyRTCamera),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNoisyRTCamera_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNoisyRTCamera));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyNoisyRTCamera),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyNoisyRTCamera_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNoisyRTCamera));
            // SimplyHUDEntity and SimplyHUDTextEntity, on the next pair, are separate keys. Each
            // needs its own two calls even though one name starts with the other.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyHUDEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHUDEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyHUDEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyHUDEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyHUDEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHUDEntity));
            // Source and proxy keys for SimplyHUDTextEntity. Its delegates are built from the full
            // names EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHUDTextEntity and
            // EvdeMex_Robotics_Reconstruction_Entities_SimplyHUDTextEntity, joined by _TO_ in the
            // order that matches the key side.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyHUDTextEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHUDTextEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyHUDTextEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyHUDTextEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyHUDTextEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyHUDTextEntity));
            // SimplyLensFlareEntity pair, registered in the usual proxy-then-source order.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLensFlareEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyLensFlareEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyLensFlareEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyLensFlareEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyLensFlareEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyLensFlareEntity));
            // SimplyLightSourceEntity lives in the EvdeMex namespace. The platform
            // LightSourceEntity, registered at the very end of the method, differs in both
            // namespace and simple name, so the two never share a key.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyLightSourceEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyLightSourceEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyLightSourceEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyLightSourceEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyLightSourceEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyLightSourceEntity));
            // This starts four NormalMapped types in a row: Entity, TriangleMesh, GoldenEntity and
            // Plane. Only two of them end in Entity, and each gets its own pair under its exact
            // name.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedEntity));
            // SimplyNormalMappedTriangleMesh has no Entity suffix. The delegate names follow the
            // type name as written.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedTriangleMesh),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedTriangleMesh_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedTriangleMesh));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedTriangleMesh),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedTriangleMesh_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedTriangleMesh));
            // SimplyNormalMappedGoldenEntity pair. Its delegate names carry the Golden part
            // exactly as the type does.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedGoldenEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedGoldenEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedGoldenEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedGoldenEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedGoldenEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedGoldenEntity));
            // SimplyNormalMappedPlane is the last of the four NormalMapped registrations and again
            // has no Entity suffix.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyNormalMappedPlane),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedPlane_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedPlane));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyNormalMappedPlane),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyNormalMappedPlane_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyNormalMappedPlane));
            // SimplySkyEntity is registered separately from SimplySkyDomeEntity near the top, and
            // from the platform SkyEntity further down.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplySkyEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplySkyEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplySkyEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplySkyEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplySkyEntity));
            // GlassEntity is one of the EvdeMex types without the Simply prefix. It still lives in
            // EvdeMex.Robotics.Reconstruction.Entities and its Proxy counterpart, so it follows
            // the same pairing rule.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.GlassEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_GlassEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_GlassEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.GlassEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_GlassEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_GlassEntity));
            // SimplyTranslucentEntity pair.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTranslucentEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTranslucentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyTranslucentEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyTranslucentEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyTranslucentEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTranslucentEntity));
            // SimplyVideoManager has no Entity suffix. Like every other entry, it still needs both
            // directions registered.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoManager),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyVideoManager_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyVideoManager));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoManager),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyVideoManager_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyVideoManager));
            // SimplyVideoSpriteEntity is keyed separately from the platform SpriteEntity and
            // CameraSprite registered near the end.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyVideoSpriteEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyVideoSpriteEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyVideoSpriteEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyVideoSpriteEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyVideoSpriteEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyVideoSpriteEntity));
            // LavaHeightFieldEntity has no Simply prefix. Together with SimplyHeightFieldEntity at
            // the top and WaterHeightFieldEntity below, it makes three EvdeMex height-field-named
            // types, and each has its own key.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.LavaHeightFieldEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_LavaHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_LavaHeightFieldEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.LavaHeightFieldEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_LavaHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_LavaHeightFieldEntity));
            // SimplyWaterEntity and WaterHeightFieldEntity, on the next pair, are different types
            // with different keys.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyWaterEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyWaterEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyWaterEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyWaterEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyWaterEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyWaterEntity));
            // WaterHeightFieldEntity pair, in the usual proxy-then-source order.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.WaterHeightFieldEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_WaterHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_WaterHeightFieldEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.WaterHeightFieldEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_WaterHeightFieldEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_WaterHeightFieldEntity));
            // SimplyTerrainEntity is the last EvdeMex pair. From the next call on, every key comes
            // from a Microsoft.Robotics namespace.
            AddProxyTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.Proxy.SimplyTerrainEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTerrainEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_SimplyTerrainEntity));
            AddSourceTransform(
                typeof(EvdeMex.Robotics.Reconstruction.Entities.SimplyTerrainEntity),
                new Transform(EvdeMex_Robotics_Reconstruction_Entities_SimplyTerrainEntity_TO_EvdeMex_Robotics_Reconstruction_Entities_Proxy_SimplyTerrainEntity));
            // The delegate naming changes here. Both methods in a platform pair are named
            // Proxy_X_TO_Proxy_X, and only a trailing 0 tells them apart. The keys still differ as
            // before: this call uses Engine.Proxy.HeightFieldEntity, and the next one uses
            // Engine.HeightFieldEntity.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.HeightFieldEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity));
            // Source side of the first platform pair. The key is the non-proxy
            // Engine.HeightFieldEntity, and the delegate name ends in HeightFieldEntity0, which is
            // the proxy-side name above with 0 appended. All platform pairs below follow the same
            // scheme: unsuffixed name on the proxy key, 0-suffixed name on the source key.
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.HeightFieldEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity0));
            // HeightFieldShape, HeightFieldShapeProperties and HeightFieldSample follow as three
            // separate Physics pairs. Registering one of them adds no entry for the others.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.HeightFieldShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShape0));
            // HeightFieldShapeProperties pair, keyed by Physics.Proxy and then by Physics.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.HeightFieldShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties0));
            // HeightFieldSample pair. Its source-side delegate ends in HeightFieldSample0.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.HeightFieldSample),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample0));
            // ShapeProperties is registered on its own, apart from BoxShapeProperties,
            // SphereShapeProperties, CapsuleShapeProperties and the mesh property types further
            // down. Each typeof names one type only.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.ShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties0));
            // Vector3 comes from PhysicalModel, not Simulation.Physics, and its pair follows the
            // same trailing-0 scheme.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.Vector3),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3));
            // The 0 is appended right after the type name, so the source-side delegate reads
            // ...Proxy_Vector30. That is the Vector3 method name plus 0, not a different type.
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Vector3),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30));
            // Four material-related pairs start here: MaterialProperties,
            // MaterialAdvancedProperties, SpringProperties from PhysicalModel, and
            // MaterialOpticalProperties. The namespaces alternate, so each typeof must keep its
            // own namespace.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.MaterialProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0));
            // MaterialAdvancedProperties pair in Simulation.Physics. The proxy key is in
            // Physics.Proxy and the source key in Physics.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.MaterialAdvancedProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.MaterialAdvancedProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties0));
            // SpringProperties is a PhysicalModel type placed among Physics material types. Its
            // keys use PhysicalModel.Proxy and PhysicalModel.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.SpringProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties0));
            // MaterialOpticalProperties pair, back in Simulation.Physics.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.MaterialOpticalProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties0));
            // MassDensity pair. The source-side delegate name ends in MassDensity0.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.MassDensity),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0));
            // Pose and the Quaternion pair after it are PhysicalModel types, each keyed
            // separately.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.Pose),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Pose),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0));
            // Quaternion pair. The source-side delegate ends in Quaternion0.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.Quaternion),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Quaternion),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion0));
            // ShapeAdvancedProperties pair, in Simulation.Physics.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0));
            // Vector4 pair in PhysicalModel, separate from Vector3 above.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.Vector4),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4));
            // As with Vector3, the trailing 0 joins the digit in the name, giving
            // ...Proxy_Vector40 for the source-side delegate.
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Vector4),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40));
            // ContactNotificationFilter pair in Simulation.Physics.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0));
            // Shape is registered separately from every specific shape type (BoxShape,
            // SphereShape, CapsuleShape, HeightFieldShape, TriangleMeshShape, ConvexMeshShape).
            // Each one has its own key here.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.Shape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_Shape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_Shape));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Shape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_Shape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_Shape0));
            // VisualEntity pair in Simulation.Engine.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.VisualEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity0));
            // Eight joint-related PhysicalModel pairs start here: Joint, JointProperties,
            // EntityJointConnector, JointProjectionProperties, JointLinearProperties,
            // JointDriveProperties, JointLimitProperties and JointAngularProperties. Each one is
            // registered in both directions.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.Joint),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Joint),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_Joint_TO_Microsoft_Robotics_PhysicalModel_Proxy_Joint0));
            // JointProperties pair. Its source-side delegate ends in JointProperties0.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.JointProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProperties0));
            // EntityJointConnector pair in PhysicalModel.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.EntityJointConnector),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.EntityJointConnector),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector_TO_Microsoft_Robotics_PhysicalModel_Proxy_EntityJointConnector0));
            // JointProjectionProperties pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointProjectionProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.JointProjectionProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointProjectionProperties0));
            // JointLinearProperties pair, separate from JointAngularProperties at the end of this
            // joint group.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointLinearProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.JointLinearProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLinearProperties0));
            // JointDriveProperties pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointDriveProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.JointDriveProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointDriveProperties0));
            // JointLimitProperties pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointLimitProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.JointLimitProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointLimitProperties0));
            // JointAngularProperties is the last of the eight joint pairs.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.JointAngularProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.JointAngularProperties),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_JointAngularProperties0));
            // Entity and EntityState come from Microsoft.Robotics.Simulation and its Proxy
            // namespace, not from Simulation.Engine. The typeof arguments and delegate names carry
            // that shorter namespace.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Proxy.Entity),
                new Transform(Microsoft_Robotics_Simulation_Proxy_Entity_TO_Microsoft_Robotics_Simulation_Proxy_Entity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Entity),
                new Transform(Microsoft_Robotics_Simulation_Proxy_Entity_TO_Microsoft_Robotics_Simulation_Proxy_Entity0));
            // EntityState pair in Microsoft.Robotics.Simulation.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Proxy.EntityState),
                new Transform(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.EntityState),
                new Transform(Microsoft_Robotics_Simulation_Proxy_EntityState_TO_Microsoft_Robotics_Simulation_Proxy_EntityState0));
            // RenderingAssets pair, also in Microsoft.Robotics.Simulation.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Proxy.RenderingAssets),
                new Transform(Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.RenderingAssets),
                new Transform(Microsoft_Robotics_Simulation_Proxy_RenderingAssets_TO_Microsoft_Robotics_Simulation_Proxy_RenderingAssets0));
            // SingleShapeEntity in Simulation.Engine is keyed separately from the EvdeMex
            // SimplySingleShapeEntity near the top.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.SingleShapeEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SingleShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SingleShapeEntity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.SingleShapeEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SingleShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SingleShapeEntity0));
            // Box, sphere and capsule follow, each as a shape pair followed by its properties
            // pair, giving six pairs through CapsuleShapeProperties.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.BoxShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.BoxShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShape0));
            // BoxShapeProperties pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.BoxShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.BoxShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_BoxShapeProperties0));
            // SphereShape pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.SphereShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.SphereShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShape0));
            // SphereShapeProperties pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.SphereShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.SphereShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_SphereShapeProperties0));
            // CapsuleShape pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.CapsuleShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShape0));
            // CapsuleShapeProperties pair, the last of the six basic-shape registrations.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.CapsuleShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.CapsuleShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_CapsuleShapeProperties0));
            // The platform SkyDomeEntity and SkyEntity pairs are separate from the EvdeMex
            // SimplySkyDomeEntity and SimplySkyEntity keys above, because namespace and simple
            // name both differ.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.SkyDomeEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.SkyDomeEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity0));
            // SkyEntity pair in Simulation.Engine.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.SkyEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity0));
            // ColorValue pair in PhysicalModel.
            AddProxyTransform(
                typeof(Microsoft.Robotics.PhysicalModel.Proxy.ColorValue),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue));
            AddSourceTransform(
                typeof(Microsoft.Robotics.PhysicalModel.ColorValue),
                new Transform(Microsoft_Robotics_PhysicalModel_Proxy_ColorValue_TO_Microsoft_Robotics_PhysicalModel_Proxy_ColorValue0));
            // TriangleMeshEnvironmentEntity, TriangleMeshShape, TriangleMeshShapeProperties and
            // MeshShapeProperties are registered here as four separate pairs.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.TriangleMeshEnvironmentEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity0));
            // TriangleMeshShape pair in Simulation.Physics.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.TriangleMeshShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShape0));
            // TriangleMeshShapeProperties pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.TriangleMeshShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.TriangleMeshShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_TriangleMeshShapeProperties0));
            // MeshShapeProperties is its own key, separate from TriangleMeshShapeProperties and
            // ConvexMeshShapeProperties.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.MeshShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MeshShapeProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.MeshShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_MeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MeshShapeProperties0));
            // MeshEntity and MultiShapeEntity pairs in Simulation.Engine.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.MeshEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_MeshEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MeshEntity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.MeshEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_MeshEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MeshEntity0));
            // MultiShapeEntity pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.MultiShapeEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity0));
            // SimplifiedConvexMeshEnvironmentEntity is followed by ConvexMeshShape and
            // ConvexMeshShapeProperties, each keyed separately.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.SimplifiedConvexMeshEnvironmentEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.SimplifiedConvexMeshEnvironmentEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity0));
            // ConvexMeshShape pair in Simulation.Physics.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.ConvexMeshShape),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShape0));
            // ConvexMeshShapeProperties pair.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.Proxy.ConvexMeshShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Physics.ConvexMeshShapeProperties),
                new Transform(Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ConvexMeshShapeProperties0));
            // SpriteEntity and CameraSprite pairs in Simulation.Engine.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.SpriteEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SpriteEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SpriteEntity));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.SpriteEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_SpriteEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SpriteEntity0));
            // CameraSprite pair. It has no Entity suffix, and the delegate names keep that
            // spelling.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.CameraSprite),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_CameraSprite_TO_Microsoft_Robotics_Simulation_Engine_Proxy_CameraSprite));
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.CameraSprite),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_CameraSprite_TO_Microsoft_Robotics_Simulation_Engine_Proxy_CameraSprite0));
            // LightSourceEntity is the last pair. No type is registered twice anywhere in
            // Register, so a new pair should also use a type not listed here.
            AddProxyTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.Proxy.LightSourceEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity));
            // Register returns after this call. Its only effect is the entries added through the
            // two Add methods.
            AddSourceTransform(
                typeof(Microsoft.Robotics.Simulation.Engine.LightSourceEntity),
                new Transform(Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity0));
        }
    }
}
