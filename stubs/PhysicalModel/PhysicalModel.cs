// Stand-in for the physical model types of the robotics runtime (Microsoft.Robotics.PhysicalModel): vectors,
// quaternions, poses, colours and joint descriptions. Written from the project's calls.
using System;
using Microsoft.Dss.Core.Attributes;

namespace Microsoft.Robotics.PhysicalModel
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

        /// <summary>
        /// This stub gives Vector3 only Scale and ToString. The physical model's Vector3 also has
        /// arithmetic such as operators, Dot, Cross and Length, and code built against this stub
        /// cannot use them.
        /// </summary>
        public static Vector3 Scale(Vector3 vector, float scale)
        {
            return new Vector3(vector.X * scale, vector.Y * scale, vector.Z * scale);
        }

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2})", X, Y, Z);
        }
    }

    [DataContract]
    public struct Vector4
    {
        public Vector4(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        [DataMember]
        public float X;

        [DataMember]
        public float Y;

        [DataMember]
        public float Z;

        [DataMember]
        public float W;
    }

    /// <summary>A rotation of Angle radians about Axis.</summary>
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
    public struct Quaternion
    {
        public Quaternion(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        [DataMember]
        public float X;

        [DataMember]
        public float Y;

        [DataMember]
        public float Z;

        [DataMember]
        public float W;

        public static Quaternion FromAxisAngle(AxisAngle axisAngle)
        {
            return FromAxisAngle(axisAngle.Axis.X, axisAngle.Axis.Y, axisAngle.Axis.Z, axisAngle.Angle);
        }

        public static Quaternion FromAxisAngle(float x, float y, float z, float angle)
        {
            float length = (float)Math.Sqrt(x * x + y * y + z * z);
            if (length == 0)
            {
                return new Quaternion(0, 0, 0, 1);
            }
            float sin = (float)Math.Sin(angle / 2) / length;
            return new Quaternion(x * sin, y * sin, z * sin, (float)Math.Cos(angle / 2));
        }

        /// <summary>The axis and angle (0..2 pi) of a rotation; the zero quaternion counts as no rotation.</summary>
        public static AxisAngle ToAxisAngle(Quaternion q)
        {
            float length = (float)Math.Sqrt(q.X * q.X + q.Y * q.Y + q.Z * q.Z + q.W * q.W);
            if (length == 0)
            {
                return new AxisAngle(new Vector3(0, 1, 0), 0);
            }
            float w = Math.Max(-1, Math.Min(1, q.W / length));
            float sin = (float)Math.Sqrt(1 - w * w);
            if (sin < 1e-6f)
            {
                return new AxisAngle(new Vector3(0, 1, 0), 0);
            }
            return new AxisAngle(new Vector3(q.X / length / sin, q.Y / length / sin, q.Z / length / sin), 2 * (float)Math.Acos(w));
        }
    }

    [DataContract]
    public struct Pose
    {
        public Pose(Vector3 position)
            : this(position, new Quaternion(0, 0, 0, 1))
        {
        }

        public Pose(Vector3 position, Quaternion orientation)
        {
            Position = position;
            Orientation = orientation;
        }

        [DataMember]
        public Vector3 Position;

        [DataMember]
        public Quaternion Orientation;
    }

    [DataContract]
    public struct ColorValue
    {
        public ColorValue(float red, float green, float blue)
        {
            Alpha = 1;
            Red = red;
            Green = green;
            Blue = blue;
        }

        [DataMember]
        public float Alpha;

        [DataMember]
        public float Red;

        [DataMember]
        public float Green;

        [DataMember]
        public float Blue;
    }

    /// <summary>Named by the project's aliases only.</summary>
    public class Transform
    {
    }

    #region Joints
    public enum JointDOFMode { Locked, Limited, Free }
    public enum JointDriveMode { Position, Velocity }
    public enum JointProjectionMode { None, PointMinimumDistance, LinearMinimumDistance }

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
