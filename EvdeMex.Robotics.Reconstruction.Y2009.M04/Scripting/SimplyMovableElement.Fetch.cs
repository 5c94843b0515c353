/*
 * Runs one frame of a script command on the element's entity and reports whether the script may
 * move on. Timed and distance commands keep their progress in _done, keyed by the command object.
 * Advance adds one frame's share, and Finished clears the entry once the total is reached, so the
 * same command object starts from zero if it runs again. Movement follows the facing direction
 * given by Forward, turns change the yaw, and material and colour commands affect only entities
 * that implement SimplyMaterializableEntity.
 */
using System;
using System.Collections.Generic;
using MRP = Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Engine;
using xna = Microsoft.Xna.Framework;
using EvdeMex.Robotics.Reconstruction.Common;

namespace EvdeMex.Robotics.Reconstruction.Scripting
{
    internal partial class SimplyMovableElement
    {
        #region Code for passed commands
        // what each running command has done so far: seconds, or metres for forward_meters
        private Dictionary<ScriptCommand, float> _done = new Dictionary<ScriptCommand, float>();

        /// <summary>
        /// Carries out one frame of a script command on the element's entity.
        /// Answers true when the command is finished.
        /// </summary>
        bool Fetch(ScriptCommand cmd, float elapsed)
        {
            switch (cmd.command)
            {
                case "forward_seconds":
                    // Seconds are counted here and then turned into metres by the speed. At 2 m/s
                    // with 0.25 s left of a 3 s command, a 0.4 s frame counts only 0.25 s and
                    // moves 0.5 m.
                    MoveForward(_linearSpeed * Advance(cmd, elapsed, cmd.fparams[0]));
                    return Finished(cmd, cmd.fparams[0]);

                case "forward_meters":
                    // Here the metres themselves are counted. At speed 2 with 0.1 s frames, 1 m
                    // takes about five steps of 0.2 m, and the last step is cut short if it would
                    // overshoot.
                    MoveForward(Advance(cmd, _linearSpeed * elapsed, cmd.fparams[0]));
                    return Finished(cmd, cmd.fparams[0]);

                case "forward_to":
                    // Inverse is on only when a second string parameter exists and is exactly
                    // "true".
                    return ForwardTo(cmd.strparams[0], cmd.strparams.Count > 1 && cmd.strparams[1] == "true", elapsed);

                case "wait":
                    Advance(cmd, elapsed, cmd.fparams[0]);
                    return Finished(cmd, cmd.fparams[0]);

                case "turn":
                    // An instant turn that finishes in the same frame.
                    Turn(_ent, cmd.fparams[0]);
                    return true;

                case "turn_seconds":
                    float seconds = cmd.fparams[0];
                    // The turn is spread in proportion to time: 90 degrees over 3 s with a 0.5 s
                    // frame turns 15 degrees. With zero or negative seconds the whole turn happens
                    // at once, and Finished answers true because nothing was recorded.
                    Turn(_ent, seconds > 0 ? cmd.fparams[1] * Advance(cmd, elapsed, seconds) / seconds : cmd.fparams[1]);
                    return Finished(cmd, seconds);

                case "set_linear_speed":
                    // The new speed affects only later frames of forward_seconds, forward_meters
                    // and forward_to.
                    _linearSpeed = cmd.fparams[0];
                    return true;

                case "change_material":
                    // The indices are cast from float, so 1.9 becomes 1. On entities without
                    // materials the command is skipped but still counts as done.
                    if (_ent is SimplyMaterializableEntity)
                    {
                        ((SimplyMaterializableEntity)_ent).ChangeMaterialAt((int)cmd.fparams[0], (int)cmd.fparams[1], cmd.strparams[0]);
                    }
                    return true;

                case "change_ambient":
                case "change_diffuse":
                case "change_specular":
                    ChangeColor(cmd.command, (int)cmd.fparams[0], new MRP.ColorValue(cmd.fparams[1], cmd.fparams[2], cmd.fparams[3]));
                    return true;

                case "exit":
                    // the script ends here: this command never finishes
                    return false;
            }

            // An unknown command is printed and answered as finished, so the script goes on to the
            // next command.
            Console.WriteLine("!!! Unknown script command " + cmd.command);
            return true;
        }

        /// <summary>
        /// Adds a step to what the command has done, without passing its total; answers the part of the step taken
        /// </summary>
        float Advance(ScriptCommand cmd, float step, float total)
        {
            float done;
            // TryGetValue leaves done at 0 for a command not seen before, which starts its count.
            _done.TryGetValue(cmd, out done);
            // For example, a total of 2 with 1.9 done and a step of 0.25 gives a step of 0.1 and
            // leaves done at 2.0.
            step = Math.Min(step, total - done);
            _done[cmd] = done + step;
            return step;
        }

        /// <summary>
        /// Answers true, and forgets the command, once it has done its total
        /// </summary>
        bool Finished(ScriptCommand cmd, float total)
        {
            float done;
            _done.TryGetValue(cmd, out done);
            if (done < total)
            {
                return false;
            }

            // Removing the entry lets the same command object run again from zero.
            _done.Remove(cmd);
            return true;
        }

        /// <summary>
        /// Moves the entity along the direction it faces
        /// </summary>
        void MoveForward(float meters)
        {
            _ent.Position += Forward(_ent) * meters;
        }

        /// <summary>
        /// Turns towards the flag, then moves to it; answers true there
        /// </summary>
        bool ForwardTo(string flag, bool inverse, float elapsed)
        {
            xna.Vector3 target = TypeConversion.ToXNA(SimplyReconstruction.Instance.GetFlagPosition(flag));
            // The target takes the entity's own height, so only the horizontal distance counts and
            // the entity neither climbs nor sinks.
            target.Y = _ent.Position.Y;
            xna.Vector3 toTarget = target - _ent.Position;
            float distance = toTarget.Length();

            // Within 1 cm the entity counts as arrived, which also avoids dividing by a zero
            // distance further down.
            if (distance < 0.01f)
            {
                return true;
            }

            // PointAt runs on every frame before the entity moves, so it keeps turning toward the
            // flag while travelling.
            PointAt(ref _ent, target, elapsed, inverse);

            // If the facing is more than 10 degrees away from the flag's direction (a dot product
            // below cos 10°, about 0.985), this frame only turns.
            if (xna.Vector3.Dot(Forward(_ent), toTarget * (1 / distance)) < Math.Cos(10 * Math.PI / 180))
            {
                return false;
            }

            float step = _linearSpeed * elapsed;
            // A step that reaches or passes the flag snaps onto it: at speed 1 with a 0.1 s frame
            // and 0.05 m left, the step is 0.1, so the entity is placed on the target.
            if (step >= distance)
            {
                _ent.Position = target;
                return true;
            }

            _ent.Position += toTarget * (step / distance);
            return false;
        }

        static xna.Vector3 Forward(VisualEntity ent)
        {
            // The entity's forward direction is the local +Z axis turned by its orientation.
            return xna.Vector3.Transform(new xna.Vector3(0, 0, 1),
                xna.Matrix.CreateFromQuaternion(TypeConversion.ToXNA(ent.State.Pose.Orientation)));
        }

        static void Turn(VisualEntity ent, float degrees)
        {
            // Adds the amount to the Y component of Rotation, which is a yaw about the vertical
            // axis; X and Z stay as they are.
            xna.Vector3 euler = ent.Rotation;
            euler.Y += degrees;
            ent.Rotation = euler;
        }

        void ChangeColor(string command, int index, MRP.ColorValue color)
        {
            // Entities without materials are left unchanged.
            SimplyMaterializableEntity materializable = _ent as SimplyMaterializableEntity;
            if (materializable == null)
            {
                return;
            }

            // Fetch routes only the three colour commands here, so the last branch handles
            // change_specular.
            if (command == "change_ambient")
            {
                materializable.ChangeAmbientAt(index, color);
            }
            else if (command == "change_diffuse")
            {
                materializable.ChangeDiffuseAt(index, color);
            }
            else
            {
                materializable.ChangeSpecularAt(index, color);
            }
        }
        #endregion
    }
}
