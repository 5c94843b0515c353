// Stand-in for the physical model proxy types that the articulated arm's proxy takes: a vector and an
// axis with an angle. Written from the project's calls; to be merged into the full physical model stand-in.
using Microsoft.Dss.Core.Attributes;

namespace Microsoft.Robotics.PhysicalModel.Proxy
{
    [DataContract]
    public struct Vector3
    {
        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        [DataMember]
        public float X;

        [DataMember]
        public float Y;

        [DataMember]
        public float Z;
    }

    /// <summary>A rotation: an angle (in radians) about an axis.</summary>
    [DataContract]
    public struct AxisAngle
    {
        public AxisAngle(Vector3 axis, float angle)
        {
            Axis = axis;
            Angle = angle;
        }

        [DataMember]
        public Vector3 Axis;

        [DataMember]
        public float Angle;
    }
}
