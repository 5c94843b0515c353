// Stand-in for the iRobot Create entity of the robotics runtime's simulator: a differential-drive robot moved
// each frame from its wheel speeds, with its buttons, the four cliff signals its sensors set, and front bumpers
// pressed by another robot that it touches (the two are pushed apart). Written from the project's calls.
using System;
using System.Collections.Generic;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Xna.Framework.Graphics;
using xna = Microsoft.Xna.Framework;

namespace Microsoft.Robotics.Simulation.Engine
{
    [DataContract]
    public class IRobotCreate : VisualEntity
    {
        /// <summary>The radius of the robot's round body, in meters.</summary>
        public const float Radius = 0.17f;

        /// <summary>The distance between the wheels, in meters.</summary>
        const float WheelBase = 0.26f;

        static readonly List<IRobotCreate> _robots = new List<IRobotCreate>();

        public IRobotCreate()
        {
        }

        public IRobotCreate(Vector3 initialPosition)
        {
            State.Pose.Position = initialPosition;
        }

        /// <summary>Wheel velocities in mm/s.</summary>
        public int LeftWheelVelocity { get; set; }
        public int RightWheelVelocity { get; set; }

        public bool PlayButtonPressed { get; set; }
        public bool AdvanceButtonPressed { get; set; }

        public int CliffLeft { get; set; }
        public int CliffFrontLeft { get; set; }
        public int CliffFrontRight { get; set; }
        public int CliffRight { get; set; }

        public bool BumperLeft { get; private set; }
        public bool BumperRight { get; private set; }

        /// <summary>The body is a sphere shape named "robot/Body".</summary>
        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            SphereShape body = new SphereShape(new SphereShapeProperties(State.MassDensity.Mass, new Pose(new Vector3(0, Radius, 0)), Radius));
            body.State.Name = State.Name + "/Body";
            InsertPhysicsShapes(physicsEngine, new Shape[] { body });
            lock (_robots)
            {
                _robots.Add(this);
            }
            base.Initialize(device, physicsEngine);
        }

        /// <summary>Drives the robot (it faces its -Z axis) and finds what its bumpers touch.</summary>
        public override void Update(FrameUpdate update)
        {
            // This stub moves the robot straight from its wheel speeds each frame and only pushes
            // other robots apart, unlike the runtime's entity, which drives its wheels through the
            // physics engine.
            float elapsed = (float)update.ElapsedTime;
            Quaternion orientation = State.Pose.Orientation;
            float yaw = 2 * (float)Math.Atan2(orientation.Y, orientation.W);
            yaw += (RightWheelVelocity - LeftWheelVelocity) / 1000f / WheelBase * elapsed;
            xna.Vector3 forward = new xna.Vector3(-(float)Math.Sin(yaw), 0, -(float)Math.Cos(yaw));
            xna.Vector3 right = new xna.Vector3((float)Math.Cos(yaw), 0, -(float)Math.Sin(yaw));
            xna.Vector3 position = Position + forward * ((RightWheelVelocity + LeftWheelVelocity) / 2000f * elapsed);

            bool left = false;
            bool rightBumper = false;
            lock (_robots)
            {
                foreach (IRobotCreate other in _robots)
                {
                    xna.Vector3 toOther = other.Position - position;
                    toOther.Y = 0;
                    float distance = toOther.Length();
                    if (other == this || distance >= 2 * Radius || distance == 0)
                    {
                        continue;
                    }
                    position -= toOther * ((2 * Radius - distance) / 2 / distance);
                    if (xna.Vector3.Dot(toOther, forward) > 0)
                    {
                        float side = xna.Vector3.Dot(toOther, right) / distance;
                        left |= side < 0.3f;
                        rightBumper |= side > -0.3f;
                    }
                }
            }
            BumperLeft = left;
            BumperRight = rightBumper;
            Position = position;
            Rotation = new xna.Vector3(0, yaw * 180 / (float)Math.PI, 0);
            base.Update(update);
        }

        public override void Dispose()
        {
            lock (_robots)
            {
                _robots.Remove(this);
            }
            base.Dispose();
        }
    }
}
