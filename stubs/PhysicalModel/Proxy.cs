// Stand-in for the physical model proxy types of the robotics runtime. Written from the project's calls.
using Microsoft.Dss.Core.Attributes;

namespace Microsoft.Robotics.PhysicalModel.Proxy
{
    [DataContract]
    public struct Vector2
    {
        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        [DataMember]
        public float X;

        [DataMember]
        public float Y;
    }
}
