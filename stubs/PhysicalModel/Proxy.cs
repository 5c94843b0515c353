// Stand-in for the physical model proxy types of the robotics runtime. Written from the project's calls.
// The proxies share the runtime's enum types, so that the transforms assign them as they are.
using Microsoft.Dss.Core.Attributes;

namespace Microsoft.Robotics.PhysicalModel.Proxy
{
    /// <summary>
    /// Unlike the runtime's generated proxy types, which implement IDssSerializable and ICloneable
    /// with CopyTo, Clone, Serialize and Deserialize, the types of this stub carry only their data
    /// members.
    /// </summary>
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

    [DataContract]
    public struct Vector4
    {
        [DataMember]
        public float X;

        [DataMember]
        public float Y;

        [DataMember]
        public float Z;

        [DataMember]
        public float W;
    }

    [DataContract]
    public struct Quaternion
    {
        [DataMember]
        public float X;

        [DataMember]
        public float Y;

        [DataMember]
        public float Z;

        [DataMember]
        public float W;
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

    [DataContract]
    public struct Pose
    {
        [DataMember]
        public Vector3 Position;

        [DataMember]
        public Quaternion Orientation;
    }

    [DataContract]
    public struct ColorValue
    {
        [DataMember]
        public float Alpha;

        [DataMember]
        public float Red;

        [DataMember]
        public float Green;

        [DataMember]
        public float Blue;
    }

    #region Joints
    [DataContract]
    public class SpringProperties
    {
        [DataMember]
        public double SpringCoefficient;

        [DataMember]
        public double DamperCoefficient;

        [DataMember]
        public double EquilibriumPosition;
    }

    [DataContract]
    public class JointDriveProperties
    {
        [DataMember]
        public JointDriveMode Mode;

        [DataMember]
        public SpringProperties Spring;

        [DataMember]
        public double ForceLimit;
    }

    [DataContract]
    public class JointLimitProperties
    {
        [DataMember]
        public double LimitThreshold;

        [DataMember]
        public double Restitution;

        [DataMember]
        public SpringProperties Spring;
    }

    [DataContract]
    public class JointAngularProperties
    {
        [DataMember]
        public JointDOFMode TwistMode;

        [DataMember]
        public JointDOFMode Swing1Mode;

        [DataMember]
        public JointDOFMode Swing2Mode;

        [DataMember]
        public JointLimitProperties UpperTwistLimit;

        [DataMember]
        public JointLimitProperties LowerTwistLimit;

        [DataMember]
        public JointLimitProperties Swing1Limit;

        [DataMember]
        public JointLimitProperties Swing2Limit;

        [DataMember]
        public JointDriveProperties TwistDrive;

        [DataMember]
        public JointDriveProperties SwingDrive;

        [DataMember]
        public JointDriveProperties SlerpDrive;

        [DataMember]
        public Quaternion DriveTargetOrientation;

        [DataMember]
        public Vector3 DriveTargetVelocity;

        [DataMember]
        public float GearRatio;
    }

    [DataContract]
    public class JointLinearProperties
    {
        [DataMember]
        public JointDOFMode XMotionMode;

        [DataMember]
        public JointDOFMode YMotionMode;

        [DataMember]
        public JointDOFMode ZMotionMode;

        [DataMember]
        public JointLimitProperties MotionLimit;

        [DataMember]
        public JointDriveProperties XDrive;

        [DataMember]
        public JointDriveProperties YDrive;

        [DataMember]
        public JointDriveProperties ZDrive;

        [DataMember]
        public Vector3 DriveTargetPosition;

        [DataMember]
        public Vector3 DriveTargetVelocity;
    }

    [DataContract]
    public class JointProjectionProperties
    {
        [DataMember]
        public JointProjectionMode ProjectionMode;

        [DataMember]
        public float ProjectionDistanceThreshold;

        [DataMember]
        public float ProjectionAngleThreshold;
    }

    [DataContract]
    public class EntityJointConnector
    {
        [DataMember]
        public string EntityName;

        [DataMember]
        public Vector3 JointNormal;

        [DataMember]
        public Vector3 JointAxis;

        [DataMember]
        public Vector3 JointConnectPoint;
    }

    [DataContract]
    public class JointProperties
    {
        [DataMember]
        public string Name;

        [DataMember]
        public EntityJointConnector[] Connectors;

        [DataMember]
        public float MaximumForce;

        [DataMember]
        public float MaximumTorque;

        [DataMember]
        public bool EnableCollisions;

        [DataMember]
        public JointAngularProperties Angular;

        [DataMember]
        public JointLinearProperties Linear;

        [DataMember]
        public JointProjectionProperties Projection;
    }

    [DataContract]
    public class Joint
    {
        [DataMember]
        public JointProperties State;
    }
    #endregion
}
