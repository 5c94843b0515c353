/*
 * Builds an invisible, massless trigger volume made of one box shape, tagged with a serialized
 * TriggerType value. The positional constructors set a "Trigger-" name, move the entity to the
 * given position, and zero its mass and density. They then add a single box marked as a trigger,
 * at the entity's local origin with the given orientation and size. One variant turns on contact
 * notifications; the other routes trigger events to a caller-supplied port.
 */
using System;
using Microsoft.Ccr.Core;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.Simulation.Physics;
using MRP = Microsoft.Robotics.PhysicalModel;
using engineproperties = Microsoft.Robotics.Simulation.Engine;
using physicsproperties = Microsoft.Robotics.Simulation.Physics;
using Microsoft.Dss.Core.Attributes;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    [DataContract()]
    public class SimplyTriggerEntity : MultiShapeEntity
    {
        [DataContract()]
        public enum TriggerType
        {
            bumper,
            simstarted
        }
        /// <summary>
        /// Backing field for Type; the [DataMember] property serializes the value stored here.
        /// </summary>
        TriggerType m_Type;

        [DataMember()]
        public TriggerType Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        #region Contructors
        public SimplyTriggerEntity()
            : base()
        {
        }

        /// <summary>
        /// Sets only the trigger type; no shape is added, so the entity has no trigger volume until
        /// the caller adds one.
        /// </summary>
        public SimplyTriggerEntity(TriggerType type) : base()
        {
            m_Type = type;
        }

        public SimplyTriggerEntity(TriggerType type, Vector3 pos, MRP.Quaternion ori, Vector3 size)
            : this(type)
        {
            // The name is "Trigger-" followed by a new GUID in its default hyphenated format, so
            // each instance created this way gets a distinct name.
            this.State.Name = "Trigger-" + Guid.NewGuid().ToString();
            // Copies the physical-model vector into an XNA vector one component at a time, because
            // Position is an XNA Vector3.
            this.Position = new Microsoft.Xna.Framework.Vector3(pos.X, pos.Y ,pos.Z);
            this.Flags = engineproperties.VisualEntityProperties.DisableBackfaceCulling;
            // Zero mass and density, with zero mass passed to the box as well, so the volume is
            // not driven by physics like an ordinary body.
            this.State.MassDensity.Mass = 0f;
            this.State.MassDensity.Density = 0f;
            // The box pose sits at the entity's origin, so it only applies the given orientation;
            // the entity's Position places it in the world.
            BoxShape box = new BoxShape(new BoxShapeProperties(0f, new MRP.Pose(new Vector3(0f, 0f, 0f), ori), new Vector3(size.X, size.Y, size.Z)));
            box.State.EnableContactNotifications = true;
            box.State.Advanced = new ShapeAdvancedProperties();
            box.State.Advanced.IsTrigger = true;
            this.BoxShapes.Add(box);
        }

        /// <summary>
        /// Unlike the other positional constructor, this one leaves EnableContactNotifications
        /// unchanged and instead gives the trigger a notification port for its events.
        /// </summary>
        public SimplyTriggerEntity(string name, TriggerType type, Vector3 pos, MRP.Quaternion ori, Vector3 size, Port<Shape> notificationPort)
            : this(type)
        {
            // A null or empty name falls back to a GUID, so the result is still "Trigger-" plus a
            // unique string.
            if (string.IsNullOrEmpty(name))
                name = Guid.NewGuid().ToString();

            this.State.Name = "Trigger-" + name;
            this.Position = new Microsoft.Xna.Framework.Vector3(pos.X, pos.Y, pos.Z);
            this.Flags = engineproperties.VisualEntityProperties.DisableBackfaceCulling;
            this.State.MassDensity.Mass = 0f;
            this.State.MassDensity.Density = 0f;
            BoxShape box = new BoxShape(new BoxShapeProperties(0f, new MRP.Pose(new Vector3(0f, 0f, 0f), ori), new Vector3(size.X, size.Y, size.Z)));
            box.State.Advanced = new ShapeAdvancedProperties();
            box.State.Advanced.IsTrigger = true;
            box.State.Advanced.TriggerNotificationPort = notificationPort;
            this.BoxShapes.Add(box);
        }
        #endregion
    }
}
