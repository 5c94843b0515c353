// Stand-in for the simulation engine's transforms (Dss.Transforms.TransformSimulationEngine.Transforms): turns the
// runtime's entities into their proxies by copying their members, same name to same name, converting a
// member's value to the proxy type of the same name. The project names TransformSimulationEngine both in full
// and, after a using of Dss.Transforms, by itself: so here it is a class that holds Transforms.
// Written from the project's calls.
using System;
using System.Collections;
using System.Reflection;
using Microsoft.Dss.Core.Transforms;

namespace Dss.Transforms
{
    /// <summary>
    /// Copies a runtime entity into the proxy type named by each public method, using reflection. A
    /// new proxy gets every public field that is not readonly, and every settable property without
    /// an index, whose name matches a public readable member of the source; each value is converted
    /// recursively to that member's type, and members with no match keep their defaults. Nulls, and
    /// values already of the target type, pass through unchanged, and arrays and lists are rebuilt
    /// item by item. For any other object, a proxy type in the target's assembly named
    /// Namespace.Proxy.Name after the source's own type is used when it derives from the target, so
    /// a SingleShapeEntity sent through the VisualEntity method comes back as a
    /// Proxy.SingleShapeEntity.
    /// </summary>
    public static class TransformSimulationEngine
    {
        public class Transforms : TransformBase
        {
            public static object Microsoft_Robotics_Simulation_Engine_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity(object transformFrom)
            {
                return ToProxy(transformFrom, typeof(Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity));
            }

            public static object Microsoft_Robotics_Simulation_Engine_SingleShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SingleShapeEntity(object transformFrom)
            {
                return ToProxy(transformFrom, typeof(Microsoft.Robotics.Simulation.Engine.Proxy.SingleShapeEntity));
            }

            public static object Microsoft_Robotics_Simulation_Engine_MultiShapeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_MultiShapeEntity(object transformFrom)
            {
                return ToProxy(transformFrom, typeof(Microsoft.Robotics.Simulation.Engine.Proxy.MultiShapeEntity));
            }

            public static object Microsoft_Robotics_Simulation_Engine_TriangleMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_TriangleMeshEnvironmentEntity(object transformFrom)
            {
                return ToProxy(transformFrom, typeof(Microsoft.Robotics.Simulation.Engine.Proxy.TriangleMeshEnvironmentEntity));
            }

            public static object Microsoft_Robotics_Simulation_Engine_SimplifiedConvexMeshEnvironmentEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SimplifiedConvexMeshEnvironmentEntity(object transformFrom)
            {
                return ToProxy(transformFrom, typeof(Microsoft.Robotics.Simulation.Engine.Proxy.SimplifiedConvexMeshEnvironmentEntity));
            }

            public static object Microsoft_Robotics_Simulation_Engine_HeightFieldEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_HeightFieldEntity(object transformFrom)
            {
                return ToProxy(transformFrom, typeof(Microsoft.Robotics.Simulation.Engine.Proxy.HeightFieldEntity));
            }

            public static object Microsoft_Robotics_Simulation_Engine_SkyEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity(object transformFrom)
            {
                return ToProxy(transformFrom, typeof(Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity));
            }

            public static object Microsoft_Robotics_Simulation_Engine_SkyDomeEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyDomeEntity(object transformFrom)
            {
                return ToProxy(transformFrom, typeof(Microsoft.Robotics.Simulation.Engine.Proxy.SkyDomeEntity));
            }

            public static object Microsoft_Robotics_Simulation_Engine_LightSourceEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity(object transformFrom)
            {
                return ToProxy(transformFrom, typeof(Microsoft.Robotics.Simulation.Engine.Proxy.LightSourceEntity));
            }

            /// <summary>A new object of the proxy type with the members of the same name copied, converted where needed.</summary>
            static object ToProxy(object value, Type proxyType)
            {
                if (value == null || proxyType.IsInstanceOfType(value))
                {
                    return value;
                }
                if (proxyType.IsArray || typeof(IList).IsAssignableFrom(proxyType))
                {
                    Type itemType = proxyType.IsArray ? proxyType.GetElementType() : proxyType.GetGenericArguments()[0];
                    IList items = (IList)value;
                    IList converted = proxyType.IsArray ? (IList)Array.CreateInstance(itemType, items.Count) : (IList)Activator.CreateInstance(proxyType);
                    for (int i = 0; i < items.Count; i++)
                    {
                        if (proxyType.IsArray)
                        {
                            converted[i] = ToProxy(items[i], itemType);
                        }
                        else
                        {
                            converted.Add(ToProxy(items[i], itemType));
                        }
                    }
                    return converted;
                }
                Type actual = proxyType.Assembly.GetType(ProxyName(value.GetType()));
                if (actual == null || !proxyType.IsAssignableFrom(actual))
                {
                    actual = proxyType;
                }
                object proxy = Activator.CreateInstance(actual);
                foreach (MemberInfo member in actual.GetMembers(BindingFlags.Public | BindingFlags.Instance))
                {
                    Type memberType;
                    if (!Writable(member, out memberType))
                    {
                        continue;
                    }
                    MemberInfo source = Readable(value.GetType(), member.Name);
                    if (source != null)
                    {
                        object memberValue = source is PropertyInfo ? ((PropertyInfo)source).GetValue(value, null) : ((FieldInfo)source).GetValue(value);
                        Set(proxy, member, ToProxy(memberValue, memberType));
                    }
                }
                return proxy;
            }

            static string ProxyName(Type type)
            {
                return type.Namespace + ".Proxy." + type.Name;
            }

            static bool Writable(MemberInfo member, out Type type)
            {
                PropertyInfo property = member as PropertyInfo;
                FieldInfo field = member as FieldInfo;
                type = property != null ? property.PropertyType : field != null ? field.FieldType : null;
                return (property != null && property.CanWrite && property.GetIndexParameters().Length == 0) || (field != null && !field.IsInitOnly);
            }

            static MemberInfo Readable(Type type, string name)
            {
                PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    return property;
                }
                return type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
            }

            static void Set(object target, MemberInfo member, object value)
            {
                if (member is PropertyInfo)
                {
                    ((PropertyInfo)member).SetValue(target, value, null);
                }
                else
                {
                    ((FieldInfo)member).SetValue(target, value);
                }
            }
        }
    }
}
