/*
 * Converts physics shape, height-field, material, mass, spring, optical, vector and pose data
 * between the simulation types and their Proxy counterparts, with one static method per direction
 * per type. Methods whose name ends in 0 read a simulation object and build a Proxy object, and
 * the others read a Proxy object and build a simulation object. Each method casts its object
 * argument, creates a new target, copies scalar fields one by one and hands every nested object to
 * the sibling converter for the same direction, so one shape conversion fans out into material,
 * mass, pose and vector conversions. The methods share no state and need no call order. In the
 * Proxy-to-simulation direction a null optional member is written as null explicitly, while the
 * other direction skips the assignment and keeps what the new Proxy object was constructed with.
 */
namespace Dss.Transforms.TransformEvdeMex
{
    using Microsoft.Dss.Core.Transforms;

    public partial class Transforms : TransformBase
    {

        /// <summary>
        /// Builds a Proxy height-field shape from a simulation one in three stages: the
        /// height-field scalars, then the sample array, then the members inherited from
        /// ShapeProperties. The inherited stage repeats the field sequence of the ShapeProperties0
        /// converter inline instead of calling it, so a field added to one of them has to be added
        /// to the other by hand. The result is returned as object, and callers cast it back as the
        /// calls in this file do.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldShapeProperties0(object transformFrom)
        {
            // The target is created before anything is read, so every field not assigned below
            // keeps the Proxy constructor's value.
            Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShapeProperties transformInto = new Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldShapeProperties();
            // The cast throws InvalidCastException for any other argument type, and a null
            // argument fails on the first member read, so callers must pass a real simulation
            // HeightFieldShapeProperties.
            Microsoft.Robotics.Simulation.Physics.HeightFieldShapeProperties typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.HeightFieldShapeProperties)(transformFrom));
            // Scale factors, material indices, grid counts, extent, edge threshold and texture
            // scales are copied one by one, with no check of their ranges or of how RowCount and
            // ColumnCount relate to the sample count.
            transformInto.HeightScale = typedTransformFrom.HeightScale;
            transformInto.RowScale = typedTransformFrom.RowScale;
            transformInto.ColumnScale = typedTransformFrom.ColumnScale;
            transformInto.MaterialIndexHigh = typedTransformFrom.MaterialIndexHigh;
            transformInto.HoleMaterialIndex = typedTransformFrom.HoleMaterialIndex;
            transformInto.ColumnCount = typedTransformFrom.ColumnCount;
            transformInto.RowCount = typedTransformFrom.RowCount;
            transformInto.VerticalExtent = typedTransformFrom.VerticalExtent;
            transformInto.ConvexEdgeThreshold = typedTransformFrom.ConvexEdgeThreshold;
            transformInto.TextureUScale = typedTransformFrom.TextureUScale;
            transformInto.TextureVScale = typedTransformFrom.TextureVScale;
            // The sample array is rebuilt rather than assigned because its element type differs on
            // the two sides. A null array skips the whole block, and the Proxy HeightSamples then
            // keeps its constructed value.
            Microsoft.Robotics.Simulation.Physics.HeightFieldSample[] _HeightSamples = typedTransformFrom.HeightSamples;
            if (_HeightSamples != null)
            {
                int _HeightSamples__Sz = _HeightSamples.Length;
                // The target has the same length as the source and each element lands at the same
                // index. For example, 3 source samples give a 3-element array whose entry 1 is the
                // conversion of source entry 1. An empty source gives an empty, non-null array.
                Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample[] _HeightSamples_ = new Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample[_HeightSamples__Sz];
                for (int _ix = 0; (_ix < _HeightSamples__Sz); _ix = (_ix + 1))
                {
                    Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample _loc_ = new Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample();
                    Microsoft.Robotics.Simulation.Physics.HeightFieldSample _t_ = _HeightSamples[_ix];
                    // Each sample goes through the simulation-to-Proxy sample converter below,
                    // which copies Height and both material index fields into a new object.
                    _loc_ = ((Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample)(Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample0(_t_)));
                    _HeightSamples_[_ix] = _loc_;
                }
                transformInto.HeightSamples = _HeightSamples_;
            }
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).Name = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).Name;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).ShapeId = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).ShapeId;
            // From here on the members declared on ShapeProperties are copied. The casts to the
            // base type on both sides pick out those inherited members.
            Microsoft.Robotics.PhysicalModel.Vector3 _Dimensions = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).Dimensions;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).Dimensions = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_Dimensions)));
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).Radius = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).Radius;
            // Material, MassDensity, Advanced and ContactFilter are converted only when non-null.
            // A null source member leaves the Proxy member as constructed instead of writing null.
            Microsoft.Robotics.Simulation.Physics.MaterialProperties _Material = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).Material;
            if ((null != _Material))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).Material = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0(_Material)));
            }
            Microsoft.Robotics.Simulation.Physics.MassDensity _MassDensity = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).MassDensity;
            if ((null != _MassDensity))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).MassDensity = ((Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(_MassDensity)));
            }
            Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties _Advanced = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).Advanced;
            if ((null != _Advanced))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).Advanced = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0(_Advanced)));
            }
            // LocalPose and DiffuseColor go to their converters with no null branch, unlike the
            // optional members around them.
            Microsoft.Robotics.PhysicalModel.Pose _LocalPose = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).LocalPose;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).LocalPose = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(_LocalPose)));
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).TextureFileName = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).TextureFileName;
            Microsoft.Robotics.PhysicalModel.Vector4 _DiffuseColor = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).DiffuseColor;
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(_DiffuseColor)));
            ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).EnableContactNotifications = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).EnableContactNotifications;
            // The contact filter is the last inherited member. EnableContactNotifications above is
            // copied as a plain value whether or not a filter exists.
            Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter _ContactFilter = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(typedTransformFrom)).ContactFilter;
            if ((null != _ContactFilter))
            {
                ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformInto)).ContactFilter = ((Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0(_ContactFilter)));
            }
            return transformInto;
        }

        /// <summary>
        /// Builds a simulation HeightFieldSample from a Proxy one by copying Height and the two
        /// material index fields into a new object. It is the inverse of the sample converter the
        /// height-field method calls.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.HeightFieldSample transformInto;
            transformInto = new Microsoft.Robotics.Simulation.Physics.HeightFieldSample();
            // A wrongly typed argument throws InvalidCastException here, before the new sample is
            // used.
            Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample)(transformFrom));
            transformInto.Height = typedTransformFrom.Height;
            transformInto.MaterialIndex0Low = typedTransformFrom.MaterialIndex0Low;
            transformInto.MaterialIndex1Low = typedTransformFrom.MaterialIndex1Low;
            return transformInto;
        }

        /// <summary>
        /// Simulation-to-Proxy counterpart of the method above, copying the same three fields. The
        /// height-field converter calls it once per array element.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample_TO_Microsoft_Robotics_Simulation_Physics_Proxy_HeightFieldSample0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample transformInto;
            transformInto = new Microsoft.Robotics.Simulation.Physics.Proxy.HeightFieldSample();
            Microsoft.Robotics.Simulation.Physics.HeightFieldSample typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.HeightFieldSample)(transformFrom));
            transformInto.Height = typedTransformFrom.Height;
            transformInto.MaterialIndex0Low = typedTransformFrom.MaterialIndex0Low;
            transformInto.MaterialIndex1Low = typedTransformFrom.MaterialIndex1Low;
            return transformInto;
        }

        /// <summary>
        /// Builds a simulation ShapeProperties from a Proxy one. Scalars are assigned directly,
        /// Dimensions, LocalPose and DiffuseColor are always converted, and the four optional
        /// members are converted when present and set to null otherwise. As a result, a null in the
        /// Proxy ends as null in the result whatever the simulation constructor assigned.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.ShapeProperties transformInto = new Microsoft.Robotics.Simulation.Physics.ShapeProperties();
            Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties)(transformFrom));
            // Name, and TextureFileName further down, are assigned as the same string references.
            // Strings are immutable, so sharing them between the two objects is harmless.
            transformInto.Name = typedTransformFrom.Name;
            transformInto.ShapeId = typedTransformFrom.ShapeId;
            // Dimensions is passed straight to the Proxy-to-simulation Vector3 converter, and the
            // returned object is cast back to Vector3.
            transformInto.Dimensions = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(typedTransformFrom.Dimensions)));
            transformInto.Radius = typedTransformFrom.Radius;
            // Each optional member follows the same pattern: convert when non-null, otherwise
            // assign null explicitly.
            if ((null != typedTransformFrom.Material))
            {
                transformInto.Material = ((Microsoft.Robotics.Simulation.Physics.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties(typedTransformFrom.Material)));
            }
            else
            {
                // This explicit null overwrites any default the constructor set, so a Proxy
                // without a material produces a shape without one.
                transformInto.Material = null;
            }
            if ((null != typedTransformFrom.MassDensity))
            {
                transformInto.MassDensity = ((Microsoft.Robotics.Simulation.Physics.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(typedTransformFrom.MassDensity)));
            }
            else
            {
                transformInto.MassDensity = null;
            }
            if ((null != typedTransformFrom.Advanced))
            {
                transformInto.Advanced = ((Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties(typedTransformFrom.Advanced)));
            }
            else
            {
                transformInto.Advanced = null;
            }
            // The LocalPose conversion recurses into the Vector3 converter for position and the
            // Quaternion converter for orientation.
            transformInto.LocalPose = ((Microsoft.Robotics.PhysicalModel.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(typedTransformFrom.LocalPose)));
            transformInto.TextureFileName = typedTransformFrom.TextureFileName;
            transformInto.DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector4(typedTransformFrom.DiffuseColor)));
            transformInto.EnableContactNotifications = typedTransformFrom.EnableContactNotifications;
            // ContactFilter is handled last with the same null pattern. EnableContactNotifications
            // is copied independently of it just above.
            if ((null != typedTransformFrom.ContactFilter))
            {
                transformInto.ContactFilter = ((Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter(typedTransformFrom.ContactFilter)));
            }
            else
            {
                transformInto.ContactFilter = null;
            }
            return transformInto;
        }

        /// <summary>
        /// Simulation-to-Proxy inverse of the method above, and the sequence the height-field
        /// method repeats for its inherited members. Values are read into locals before conversion,
        /// and optional members that are null are not assigned at all.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeProperties0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties transformInto = new Microsoft.Robotics.Simulation.Physics.Proxy.ShapeProperties();
            // The cast throws for any type other than the simulation ShapeProperties, including a
            // derived height-field shape passed as its base type only if the runtime type does not
            // derive from it.
            Microsoft.Robotics.Simulation.Physics.ShapeProperties typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.ShapeProperties)(transformFrom));
            transformInto.Name = typedTransformFrom.Name;
            transformInto.ShapeId = typedTransformFrom.ShapeId;
            Microsoft.Robotics.PhysicalModel.Vector3 _Dimensions = typedTransformFrom.Dimensions;
            transformInto.Dimensions = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_Dimensions)));
            transformInto.Radius = typedTransformFrom.Radius;
            Microsoft.Robotics.Simulation.Physics.MaterialProperties _Material = typedTransformFrom.Material;
            // There is no else branch, so a null material leaves the Proxy Material as the new
            // Proxy object set it.
            if ((null != _Material))
            {
                transformInto.Material = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0(_Material)));
            }
            Microsoft.Robotics.Simulation.Physics.MassDensity _MassDensity = typedTransformFrom.MassDensity;
            if ((null != _MassDensity))
            {
                transformInto.MassDensity = ((Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(_MassDensity)));
            }
            Microsoft.Robotics.Simulation.Physics.ShapeAdvancedProperties _Advanced = typedTransformFrom.Advanced;
            if ((null != _Advanced))
            {
                transformInto.Advanced = ((Microsoft.Robotics.Simulation.Physics.Proxy.ShapeAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ShapeAdvancedProperties0(_Advanced)));
            }
            // LocalPose is converted unconditionally through the Proxy-direction Pose converter,
            // which also converts its position and orientation.
            Microsoft.Robotics.PhysicalModel.Pose _LocalPose = typedTransformFrom.LocalPose;
            transformInto.LocalPose = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(_LocalPose)));
            transformInto.TextureFileName = typedTransformFrom.TextureFileName;
            Microsoft.Robotics.PhysicalModel.Vector4 _DiffuseColor = typedTransformFrom.DiffuseColor;
            transformInto.DiffuseColor = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector4)(Microsoft_Robotics_PhysicalModel_Proxy_Vector4_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector40(_DiffuseColor)));
            transformInto.EnableContactNotifications = typedTransformFrom.EnableContactNotifications;
            Microsoft.Robotics.Simulation.Physics.ContactNotificationFilter _ContactFilter = typedTransformFrom.ContactFilter;
            // Same skip-on-null rule as Material, MassDensity and Advanced above.
            if ((null != _ContactFilter))
            {
                transformInto.ContactFilter = ((Microsoft.Robotics.Simulation.Physics.Proxy.ContactNotificationFilter)(Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter_TO_Microsoft_Robotics_Simulation_Physics_Proxy_ContactNotificationFilter0(_ContactFilter)));
            }
            return transformInto;
        }

        /// <summary>
        /// Copies X, Y and Z from a Proxy Vector3 into a new simulation Vector3. It serves the
        /// dimensions, anisotropy direction, inertia tensor and pose position conversions in this
        /// direction.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Vector3 transformInto;
            transformInto = new Microsoft.Robotics.PhysicalModel.Vector3();
            Microsoft.Robotics.PhysicalModel.Proxy.Vector3 typedTransformFrom = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(transformFrom));
            transformInto.X = typedTransformFrom.X;
            transformInto.Y = typedTransformFrom.Y;
            transformInto.Z = typedTransformFrom.Z;
            return transformInto;
        }

        /// <summary>
        /// The same three-component copy in the simulation-to-Proxy direction, reached from the
        /// shape, material, mass and pose converters that end in 0.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.Vector3 transformInto;
            transformInto = new Microsoft.Robotics.PhysicalModel.Proxy.Vector3();
            Microsoft.Robotics.PhysicalModel.Vector3 typedTransformFrom = ((Microsoft.Robotics.PhysicalModel.Vector3)(transformFrom));
            transformInto.X = typedTransformFrom.X;
            transformInto.Y = typedTransformFrom.Y;
            transformInto.Z = typedTransformFrom.Z;
            return transformInto;
        }

        /// <summary>
        /// Builds a simulation MaterialProperties from a Proxy one. The name, restitution, both
        /// friction coefficients and the material index are copied, and Advanced is converted or
        /// set to null.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.MaterialProperties transformInto = new Microsoft.Robotics.Simulation.Physics.MaterialProperties();
            Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties)(transformFrom));
            transformInto.Name = typedTransformFrom.Name;
            transformInto.Restitution = typedTransformFrom.Restitution;
            transformInto.DynamicFriction = typedTransformFrom.DynamicFriction;
            transformInto.StaticFriction = typedTransformFrom.StaticFriction;
            transformInto.MaterialIndex = typedTransformFrom.MaterialIndex;
            // Advanced is the only nested member of a material. Its conversion brings in the
            // spring and optical converters below.
            if ((null != typedTransformFrom.Advanced))
            {
                transformInto.Advanced = ((Microsoft.Robotics.Simulation.Physics.MaterialAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties(typedTransformFrom.Advanced)));
            }
            else
            {
                transformInto.Advanced = null;
            }
            return transformInto;
        }

        /// <summary>
        /// Proxy-producing inverse of the method above. Here a null Advanced is left unassigned
        /// instead of being set to null.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialProperties0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties transformInto = new Microsoft.Robotics.Simulation.Physics.Proxy.MaterialProperties();
            Microsoft.Robotics.Simulation.Physics.MaterialProperties typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.MaterialProperties)(transformFrom));
            transformInto.Name = typedTransformFrom.Name;
            transformInto.Restitution = typedTransformFrom.Restitution;
            transformInto.DynamicFriction = typedTransformFrom.DynamicFriction;
            transformInto.StaticFriction = typedTransformFrom.StaticFriction;
            transformInto.MaterialIndex = typedTransformFrom.MaterialIndex;
            Microsoft.Robotics.Simulation.Physics.MaterialAdvancedProperties _Advanced = typedTransformFrom.Advanced;
            if ((null != _Advanced))
            {
                transformInto.Advanced = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialAdvancedProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties0(_Advanced)));
            }
            return transformInto;
        }

        /// <summary>
        /// Builds simulation advanced material properties from Proxy ones. Anisotropic friction
        /// values and both combine modes are copied, the anisotropy direction is always converted,
        /// Spring is converted or set to null, and the Optical list is rebuilt element by element.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.MaterialAdvancedProperties transformInto = new Microsoft.Robotics.Simulation.Physics.MaterialAdvancedProperties();
            Microsoft.Robotics.Simulation.Physics.Proxy.MaterialAdvancedProperties typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialAdvancedProperties)(transformFrom));
            transformInto.AnisotropicStaticFriction = typedTransformFrom.AnisotropicStaticFriction;
            transformInto.AnisotropicDynamicFriction = typedTransformFrom.AnisotropicDynamicFriction;
            transformInto.AnisotropyDirection = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(typedTransformFrom.AnisotropyDirection)));
            if ((null != typedTransformFrom.Spring))
            {
                transformInto.Spring = ((Microsoft.Robotics.PhysicalModel.SpringProperties)(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties(typedTransformFrom.Spring)));
            }
            else
            {
                transformInto.Spring = null;
            }
            // The combine modes are copied as they are, so the two sides must share those types or
            // ones that convert implicitly.
            transformInto.RestitutionCombineMode = typedTransformFrom.RestitutionCombineMode;
            transformInto.FrictionCombineMode = typedTransformFrom.FrictionCombineMode;
            // A null Optical list becomes null, while an empty list becomes a new empty list, so
            // the two cases stay distinguishable.
            if ((null != typedTransformFrom.Optical))
            {
                int _Optical__size = typedTransformFrom.Optical.Count;
                // The capacity is preset to the source count because exactly that many entries are
                // added.
                System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties> _Optical_ = new System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties>(_Optical__size);
                for (int _i = 0; (_i < _Optical__size); _i = (_i + 1))
                {
                    Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties _t = null;
                    // Null entries are kept as null at the same position, so the list keeps its
                    // count and order. For example, [a, null, b] becomes [a', null, b'].
                    if ((null != typedTransformFrom.Optical[_i]))
                    {
                        _t = ((Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties(typedTransformFrom.Optical[_i])));
                    }
                    else
                    {
                        _t = null;
                    }
                    // Add runs for every index, including null ones, which is what keeps the
                    // indices of source and target aligned.
                    _Optical_.Add(_t);
                }
                transformInto.Optical = _Optical_;
            }
            else
            {
                transformInto.Optical = null;
            }
            return transformInto;
        }

        /// <summary>
        /// Proxy-producing inverse of the method above, with the same fields. Spring is converted
        /// only when non-null, and Optical is rebuilt with null entries preserved. A null Spring or
        /// null Optical list is left unassigned instead of being written as null.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialAdvancedProperties0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.MaterialAdvancedProperties transformInto = new Microsoft.Robotics.Simulation.Physics.Proxy.MaterialAdvancedProperties();
            Microsoft.Robotics.Simulation.Physics.MaterialAdvancedProperties typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.MaterialAdvancedProperties)(transformFrom));
            transformInto.AnisotropicStaticFriction = typedTransformFrom.AnisotropicStaticFriction;
            transformInto.AnisotropicDynamicFriction = typedTransformFrom.AnisotropicDynamicFriction;
            Microsoft.Robotics.PhysicalModel.Vector3 _AnisotropyDirection = typedTransformFrom.AnisotropyDirection;
            // The anisotropy direction has no null branch and is always converted.
            transformInto.AnisotropyDirection = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_AnisotropyDirection)));
            Microsoft.Robotics.PhysicalModel.SpringProperties _Spring = typedTransformFrom.Spring;
            if ((null != _Spring))
            {
                transformInto.Spring = ((Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties)(Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties0(_Spring)));
            }
            transformInto.RestitutionCombineMode = typedTransformFrom.RestitutionCombineMode;
            transformInto.FrictionCombineMode = typedTransformFrom.FrictionCombineMode;
            // The list reference is read once into a local, and the loop then indexes that local.
            System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties> _Optical = typedTransformFrom.Optical;
            if ((null != _Optical))
            {
                int _Optical__size = _Optical.Count;
                System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.Proxy.MaterialOpticalProperties> _Optical_ = new System.Collections.Generic.List<Microsoft.Robotics.Simulation.Physics.Proxy.MaterialOpticalProperties>(_Optical__size);
                for (int _i = 0; (_i < _Optical__size); _i = (_i + 1))
                {
                    Microsoft.Robotics.Simulation.Physics.Proxy.MaterialOpticalProperties _t = null;
                    // Each element is read once into a local and tested there. It is then
                    // converted, or its slot stays null because the local starts as null.
                    Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties _at = _Optical[_i];
                    if ((null != _at))
                    {
                        _t = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialOpticalProperties)(Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties0(_at)));
                    }
                    // Appending in index order keeps the Proxy list the same length and order as
                    // the source, e.g. 2 entries with the second null give a 2-entry list whose
                    // second slot is null.
                    _Optical_.Add(_t);
                }
                transformInto.Optical = _Optical_;
            }
            return transformInto;
        }

        /// <summary>
        /// Copies the spring coefficient, damper coefficient and equilibrium position into a new
        /// simulation SpringProperties. It is called only for a non-null Proxy spring.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.SpringProperties transformInto = new Microsoft.Robotics.PhysicalModel.SpringProperties();
            Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties typedTransformFrom = ((Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties)(transformFrom));
            transformInto.SpringCoefficient = typedTransformFrom.SpringCoefficient;
            transformInto.DamperCoefficient = typedTransformFrom.DamperCoefficient;
            transformInto.EquilibriumPosition = typedTransformFrom.EquilibriumPosition;
            return transformInto;
        }

        /// <summary>
        /// The same three fields in the Proxy direction, called only for a non-null simulation
        /// spring.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties_TO_Microsoft_Robotics_PhysicalModel_Proxy_SpringProperties0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties transformInto = new Microsoft.Robotics.PhysicalModel.Proxy.SpringProperties();
            Microsoft.Robotics.PhysicalModel.SpringProperties typedTransformFrom = ((Microsoft.Robotics.PhysicalModel.SpringProperties)(transformFrom));
            transformInto.SpringCoefficient = typedTransformFrom.SpringCoefficient;
            transformInto.DamperCoefficient = typedTransformFrom.DamperCoefficient;
            transformInto.EquilibriumPosition = typedTransformFrom.EquilibriumPosition;
            return transformInto;
        }

        /// <summary>
        /// Copies wavelength, diffuse and specular reflectance, and transmittance into a new
        /// simulation optical entry. The list loop calls it once for each non-null element.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties transformInto = new Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties();
            Microsoft.Robotics.Simulation.Physics.Proxy.MaterialOpticalProperties typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.Proxy.MaterialOpticalProperties)(transformFrom));
            transformInto.WaveLength = typedTransformFrom.WaveLength;
            transformInto.DiffuseReflectance = typedTransformFrom.DiffuseReflectance;
            transformInto.SpecularReflectance = typedTransformFrom.SpecularReflectance;
            transformInto.Transmittance = typedTransformFrom.Transmittance;
            return transformInto;
        }

        /// <summary>
        /// Proxy-direction copy of the same four optical values, called per non-null element of the
        /// simulation Optical list.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MaterialOpticalProperties0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.MaterialOpticalProperties transformInto = new Microsoft.Robotics.Simulation.Physics.Proxy.MaterialOpticalProperties();
            Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.MaterialOpticalProperties)(transformFrom));
            transformInto.WaveLength = typedTransformFrom.WaveLength;
            transformInto.DiffuseReflectance = typedTransformFrom.DiffuseReflectance;
            transformInto.SpecularReflectance = typedTransformFrom.SpecularReflectance;
            transformInto.Transmittance = typedTransformFrom.Transmittance;
            return transformInto;
        }

        /// <summary>
        /// Builds a simulation MassDensity from a Proxy one. Mass, density and both damping values
        /// are copied, the inertia tensor goes through the Vector3 converter, and the center of
        /// mass goes through the Pose converter.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.MassDensity transformInto = new Microsoft.Robotics.Simulation.Physics.MassDensity();
            Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity)(transformFrom));
            transformInto.Mass = typedTransformFrom.Mass;
            transformInto.InertiaTensor = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(typedTransformFrom.InertiaTensor)));
            // CenterOfMass is a full pose, so this step converts both a position vector and an
            // orientation quaternion.
            transformInto.CenterOfMass = ((Microsoft.Robotics.PhysicalModel.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(typedTransformFrom.CenterOfMass)));
            transformInto.Density = typedTransformFrom.Density;
            transformInto.LinearDamping = typedTransformFrom.LinearDamping;
            transformInto.AngularDamping = typedTransformFrom.AngularDamping;
            return transformInto;
        }

        /// <summary>
        /// Proxy-direction inverse of the method above. It reads the inertia tensor and center of
        /// mass into locals, then converts them with the Vector3 and Pose converters that end in 0.
        /// </summary>
        public static object Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity_TO_Microsoft_Robotics_Simulation_Physics_Proxy_MassDensity0(object transformFrom)
        {
            Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity transformInto = new Microsoft.Robotics.Simulation.Physics.Proxy.MassDensity();
            Microsoft.Robotics.Simulation.Physics.MassDensity typedTransformFrom = ((Microsoft.Robotics.Simulation.Physics.MassDensity)(transformFrom));
            transformInto.Mass = typedTransformFrom.Mass;
            Microsoft.Robotics.PhysicalModel.Vector3 _InertiaTensor = typedTransformFrom.InertiaTensor;
            transformInto.InertiaTensor = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_InertiaTensor)));
            Microsoft.Robotics.PhysicalModel.Pose _CenterOfMass = typedTransformFrom.CenterOfMass;
            transformInto.CenterOfMass = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(_CenterOfMass)));
            transformInto.Density = typedTransformFrom.Density;
            transformInto.LinearDamping = typedTransformFrom.LinearDamping;
            transformInto.AngularDamping = typedTransformFrom.AngularDamping;
            return transformInto;
        }

        /// <summary>
        /// Builds a simulation Pose by converting Position with the Vector3 converter and
        /// Orientation with the Quaternion converter. Neither has a null branch. It is used for
        /// LocalPose and CenterOfMass.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Pose transformInto;
            transformInto = new Microsoft.Robotics.PhysicalModel.Pose();
            Microsoft.Robotics.PhysicalModel.Proxy.Pose typedTransformFrom = ((Microsoft.Robotics.PhysicalModel.Proxy.Pose)(transformFrom));
            transformInto.Position = ((Microsoft.Robotics.PhysicalModel.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(typedTransformFrom.Position)));
            transformInto.Orientation = ((Microsoft.Robotics.PhysicalModel.Quaternion)(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion(typedTransformFrom.Orientation)));
            return transformInto;
        }

        /// <summary>
        /// Proxy-direction pose conversion, used for LocalPose in both shape converters and for
        /// CenterOfMass in the mass converter.
        /// </summary>
        public static object Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose0(object transformFrom)
        {
            Microsoft.Robotics.PhysicalModel.Proxy.Pose transformInto;
            transformInto = new Microsoft.Robotics.PhysicalModel.Proxy.Pose();
            Microsoft.Robotics.PhysicalModel.Pose typedTransformFrom = ((Microsoft.Robotics.PhysicalModel.Pose)(transformFrom));
            Microsoft.Robotics.PhysicalModel.Vector3 _Position = typedTransformFrom.Position;
            transformInto.Position = ((Microsoft.Robotics.PhysicalModel.Proxy.Vector3)(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector30(_Position)));
            Microsoft.Robotics.PhysicalModel.Quaternion _Orientation = typedTransformFrom.Orientation;
            // The orientation goes to the Proxy-direction Quaternion converter, and the result is
            // cast back from object like every nested conversion here.
            transformInto.Orientation = ((Microsoft.Robotics.PhysicalModel.Proxy.Quaternion)(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion0(_Orientation)));
            return transformInto;
        }
    }
}
