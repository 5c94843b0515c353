// Stand-in for the DSS runtime of the robotics runtime: the registry of the type transforms that the
// project's transform assemblies register (proxy type <-> service type). Written from the project's calls.
using System;
using System.Collections.Generic;
using Microsoft.Dss.Core.Attributes;

namespace Microsoft.Dss.Core.Attributes
{
    /// <summary>Turns an object of one type into its counterpart of the other side.</summary>
    public delegate object Transform(object transformFrom);
}

namespace Microsoft.Dss.Core.Transforms
{
    public class TransformBase
    {
        static readonly Dictionary<Type, Transform> _transforms = new Dictionary<Type, Transform>();

        /// <summary>Registers the transform from a proxy type to the service's own type.</summary>
        public static void AddProxyTransform(Type proxyType, Transform transform)
        {
            lock (_transforms)
            {
                _transforms[proxyType] = transform;
            }
        }

        /// <summary>Registers the transform from a service's own type to its proxy type.</summary>
        public static void AddSourceTransform(Type sourceType, Transform transform)
        {
            lock (_transforms)
            {
                _transforms[sourceType] = transform;
            }
        }

        /// <summary>The transform registered for objects of this type, or null.</summary>
        public static Transform GetTransform(Type fromType)
        {
            lock (_transforms)
            {
                Transform transform;
                return _transforms.TryGetValue(fromType, out transform) ? transform : null;
            }
        }
    }
}
