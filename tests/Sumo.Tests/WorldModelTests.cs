/*
 * Tests the world model classes and their serializer. A fixed XML scene is read into a
 * SimplyEnvironment and its values are checked. The scene is then written back to XML and read
 * again. A reflection-filled instance is copied with Clone and with binary Serialize/Deserialize.
 * CopyTo is checked to reject a target of another type. Fill and AssertDeepEqual walk public
 * properties by reflection, so any newly added property is filled and compared without changes to
 * these tests.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using EvdeMex.Robotics.Common;
using EvdeMex.Xml;
using Microsoft.Dss.Core;
using Xunit;

namespace Sumo.Tests
{
    /// <summary>The world model (017) and its XML serializer (027): read a scene, write it back, copy it.</summary>
    public class WorldModelTests
    {
        /// <summary>
        /// Several child elements carry other namespaces than the root's. ReadsAWorldDescription
        /// still expects values from those elements, such as the box mass, material friction, light
        /// direction and colour, and fog end, to be read.
        /// </summary>
        const string Scene = @"<environment xmlns='http://www.evdemex.net/robotics/common.html' default_bump_shader='bump.fx'>
  <object name='Ring' mesh='ring.obj' kinematic='true' alpha='false'>
    <position x='1' y='2' z='3'/>
    <size x='4' y='0.5' z='4'/>
    <orientation x='0' y='1' z='0' w='0.5'/>
    <physics xmlns='http://www.scenes.example/robotics/common.html'>
      <boxshape mass='12.5' xmlns='http://www.worldmodel.example/robotics/common.html'><position x='0' y='0.25' z='0' xmlns='http://www.evdemex.net/robotics/common.html'/></boxshape>
    </physics>
    <material name='rubber' static='0.8' dynamic='0.6' xmlns='http://www.scenes.example/robotics/common.html'/>
  </object>
  <light name='Sun' type='directional' shadows='true'>
    <direction x='0' y='-1' z='0' xmlns='http://www.scenes.example/robotics/common.html'/>
    <color r='1' g='0.9' b='0.8' alpha='1' xmlns='http://www.scenes.example/robotics/common.html'/>
  </light>
  <flag name='Flag #1' x='-1' y='0' z='0'/>
  <flag name='Flag #2' x='1' y='0' z='0'/>
  <sky texture='sky.dds' type='dome'>
    <fog r='0.5' g='0.5' b='0.6' start='10' end='100' xmlns='http://www.evdemex.example/robotics/common.html'/>
  </sky>
</environment>";

        static SimplyEnvironment Read(string xml)
        {
            return SimplySerializer.Instance.Deserialize<SimplyEnvironment>(new StringReader(xml));
        }

        [Fact]
        public void ReadsAWorldDescription()
        {
            SimplyEnvironment world = Read(Scene);

            Assert.Equal("bump.fx", world.DefaultBumpShader);
            SimplyObject ring = Assert.Single(world.Objects);
            Assert.Equal("Ring", ring.Name);
            Assert.Equal(3f, ring.Position.Z);
            Assert.Equal(0.5f, ring.Orientation.W);
            Assert.True(ring.Kinematic);
            // AlphaSpecified is true because the alpha attribute is present, even though its value
            // is false.
            Assert.True(ring.AlphaSpecified);
            Assert.Equal(12.5f, Assert.Single(ring.Physics.BoxShapes).Mass);
            Assert.Equal(0.25f, ring.Physics.BoxShapes[0].Position.Y);
            Assert.Equal(0.6f, ring.Material.Dynamic);
            SimplyLight sun = Assert.Single(world.Lights);
            Assert.Equal(SimplyLightType.Directional, sun.Type);
            Assert.Equal(-1f, sun.Direction.Y);
            Assert.Equal(0.9f, sun.Color.G);
            // Flags must come back in document order.
            Assert.Equal(new[] { "Flag #1", "Flag #2" }, Array.ConvertAll(world.Flags, f => f.Name));
            Assert.Equal(1f, world.Flags[1].X);
            Assert.Equal("dome", world.Sky.Type);
            Assert.Equal(100f, world.Sky.Fog.End);
        }

        [Fact]
        public void WritesItBackAndReadsTheSameValues()
        {
            SimplyEnvironment world = Read(Scene);
            StringWriter written = new StringWriter();
            SimplySerializer.Instance.Serialize(written, world);

            // Written XML must read back into a deeply equal object graph.
            AssertDeepEqual(world, Read(written.ToString()), "environment");
        }

        [Fact]
        public void CloneAndBinarySerializationKeepEveryMember()
        {
            // A one-element array serves as a counter shared across all of Fill's recursive calls.
            SimplyEnvironment world = (SimplyEnvironment)Fill(typeof(SimplyEnvironment), new int[1]);

            SimplyEnvironment clone = (SimplyEnvironment)world.Clone();
            AssertDeepEqual(world, clone, "clone");
            // The clone must be deep, so the physics object is not shared with the original.
            Assert.NotSame(world.Objects[0].Physics, clone.Objects[0].Physics);

            MemoryStream stream = new MemoryStream();
            world.Serialize(new BinaryWriter(stream));
            // The stream is rewound so reading starts at the first byte written.
            stream.Position = 0;
            AssertDeepEqual(world, new SimplyEnvironment().Deserialize(new BinaryReader(stream)), "binary");
        }

        [Fact]
        public void CopyToRefusesAnotherType()
        {
            Assert.Throws<ArgumentException>(() => new SimplyObject().CopyTo(new SimplyTrigger()));
            Assert.Throws<ArgumentException>(() => new SimplyEnvironment().CopyTo(new SimplySky()));
        }

        /// <summary>Builds an object whose every public property holds a distinct value, recursively.</summary>
        static object Fill(Type type, int[] counter)
        {
            // The counter goes up on every call, arrays and objects included, so no two leaf
            // values are the same. A string filled on the fifth call becomes "text5".
            counter[0]++;
            if (type == typeof(string)) return "text" + counter[0];
            if (type == typeof(float)) return (float)counter[0];
            if (type == typeof(bool)) return true;
            // Enum values cycle by the counter modulo their count. For an enum with 3 values, call
            // 7 picks the value at index 1.
            if (type.IsEnum) return Enum.GetValues(type).GetValue(counter[0] % Enum.GetValues(type).Length);
            if (type.IsArray)
            {
                // Every array gets two filled elements.
                Array array = Array.CreateInstance(type.GetElementType(), 2);
                for (int i = 0; i < 2; i++) array.SetValue(Fill(type.GetElementType(), counter), i);
                return array;
            }
            // The type needs a public parameterless constructor. Properties without a setter keep
            // their default value.
            object value = Activator.CreateInstance(type);
            foreach (PropertyInfo property in type.GetProperties())
            {
                if (property.CanWrite) property.SetValue(value, Fill(property.PropertyType, counter), null);
            }
            return value;
        }

        static void AssertDeepEqual(object expected, object actual, string path)
        {
            // Nulls, strings and value types are compared with Equals. A null on only one side
            // fails here.
            if (expected == null || actual == null || expected is string || expected.GetType().IsValueType)
            {
                Assert.True(Equals(expected, actual), path + ": expected " + expected + ", got " + actual);
                return;
            }
            Assert.Equal(expected.GetType(), actual.GetType());
            // Arrays implement IList, so they are compared element by element, giving paths such
            // as "clone.Objects[0].Name".
            if (expected is IList)
            {
                IList left = (IList)expected, right = (IList)actual;
                Assert.True(left.Count == right.Count, path + ": lengths differ");
                for (int i = 0; i < left.Count; i++) AssertDeepEqual(left[i], right[i], path + "[" + i + "]");
                return;
            }
            // Any other object is compared on each of its public properties, recursively.
            foreach (PropertyInfo property in expected.GetType().GetProperties())
            {
                AssertDeepEqual(property.GetValue(expected, null), property.GetValue(actual, null), path + "." + property.Name);
            }
        }
    }
}
