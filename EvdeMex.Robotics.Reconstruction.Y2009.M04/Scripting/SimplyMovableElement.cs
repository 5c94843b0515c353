/*
 * Drives scripted movement for simulation entities. Each registered VisualEntity gets a
 * SimplyMovableElement stored in a static table, and the static Update methods advance those
 * elements each frame. An element works through a queue of command groups. The first group's
 * commands go to Fetch every frame and are removed as they report completion. When the queue is
 * empty, CallScript refills it: while the recorded template is empty it runs the Lua entry point,
 * whose calls to the static script functions record commands into _current's template. Once the
 * template holds commands, a refill copies it, so the recorded sequence repeats.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using MRP = Microsoft.Robotics.PhysicalModel;
using MSPE = Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.Simulation.Sensors;
using xna = Microsoft.Xna.Framework;
using RoboticsCommon = Microsoft.Robotics.Common;
using Microsoft.Robotics.Simulation;
using EvdeMex.Robotics.Reconstruction.Scripting;

namespace EvdeMex.Robotics.Reconstruction.Scripting
{
    internal partial class SimplyMovableElement
    {
        #region Code for paased commands
        /// <summary>
        /// Orientation quaternions that all start at identity; PointAt stores the orientation it
        /// computes in m_quatNewOrientation.
        /// </summary>
        xna.Quaternion m_quatOriginalOrientation = xna.Quaternion.Identity;
        xna.Quaternion m_quatNewOrientation = xna.Quaternion.Identity;
        xna.Quaternion m_quatCurOrientation = xna.Quaternion.Identity;
        /// <summary>
        /// Rotate towards an orientation Y during "elapsed" seconds.
        /// inverse indicates if CW or CCW should be used.
        /// </summary>
        public void PointAt(ref VisualEntity ent, xna.Vector3 TargetLocation, float elapsed, bool inverse)
        {
            xna.Matrix mat;
            xna.Vector3 vel;

            // The direction runs from the target to the entity, and CreateLookAt from the origin
            // along it yields a view matrix. Its transpose is the inverse rotation, which is then
            // turned into a quaternion.
            vel = (ent.Position - TargetLocation);
            mat = xna.Matrix.CreateLookAt(xna.Vector3.Zero, vel, xna.Vector3.Up);
            mat = xna.Matrix.Transpose(mat);

            m_quatNewOrientation = xna.Quaternion.CreateFromRotationMatrix(mat);

            MRP.AxisAngle dest_aa = MRP.Quaternion.ToAxisAngle(TypeConversion.FromXNA(m_quatNewOrientation));
            MRP.AxisAngle src_aa = MRP.Quaternion.ToAxisAngle(ent.State.Pose.Orientation);
            // The yaw in degrees is taken as the axis-angle angle times the Y component of the
            // axis. This is signed by whether the axis points up or down: a half-turn about +Y
            // gives 180, and about -Y gives -180.
            float desired_rot = dest_aa.Angle * dest_aa.Axis.Y * 180.0f / (float)Math.PI;
            float current_rot = src_aa.Angle * src_aa.Axis.Y * 180.0f / (float)Math.PI;

            float angle_to_rotate = desired_rot - current_rot;

            // Per-call turn step in degrees. For elapsed = 0.1 it is about -2.86, or about +2.86
            // when inverse is set.
            float new_angle = -elapsed * 90.0f / (float)Math.PI;
            xna.Vector3 euler;

            // Within 10 degrees of the target, the yaw snaps straight to desired_rot and the
            // method returns, so the fixed step cannot keep overshooting back and forth.
            if (Math.Abs(angle_to_rotate) < 10)
            {
                euler = ent.Rotation;
                euler.Y = desired_rot;
                ent.Rotation = euler;
                return;
            }

            // The default step is negative; inverse flips its sign, which picks the other turning
            // direction regardless of which way is shorter.
            if (inverse) new_angle = -new_angle;
            euler = ent.Rotation;
            euler.Y += new_angle;
            ent.Rotation = euler;
        }
        #endregion
 
        #region Entity management
        /// <summary>
        /// Maps each VisualEntity to its SimplyMovableElement. Hashtable.Add throws on a duplicate
        /// key, so an entity can be registered only once.
        /// </summary>
        private static Hashtable _all_movables_table = new Hashtable();

        public static void AddMovableElement(string script, VisualEntity ent, Assembly assembly)
        {
            // EndsWith is case-sensitive, so only names ending exactly in ".lua" are loaded into
            // the Lua host, with the script name used both as the chunk name and as its key.
            if (script.EndsWith(".lua"))
                LuaScriptHost.GetSingleton().Load(script, script, assembly);

            SimplyMovableElement new_elem = new SimplyMovableElement(script, ent);
            _all_movables_table.Add(ent, new_elem);
        }

        /// <summary>
        /// Advances every registered element by the same elapsed value, in hashtable order.
        /// </summary>
        public static void Update(float elapsed)
        {
            IDictionaryEnumerator list = _all_movables_table.GetEnumerator();
            while (list.MoveNext())
                ((SimplyMovableElement)list.Value)._Update(elapsed);
        }

        /// <summary>
        /// Entities that were never registered are ignored.
        /// </summary>
        public static void Update(VisualEntity ent, float elapsed)
        {
            if (_all_movables_table.ContainsKey(ent))
                ((SimplyMovableElement)_all_movables_table[ent])._Update(elapsed);
        }
        #endregion

        #region Code for non-passed commands
        private VisualEntity _ent;
        /// <summary>
        /// True between BeginTasks and EndTasks, when recorded commands are added to the last group
        /// instead of each getting a group of its own.
        /// </summary>
        private bool _inSequence;
        /// <summary>
        /// Working queue that is consumed as it runs; index 0 is the group in progress, and each
        /// group's commands run in the same frames.
        /// </summary>
        private List<List<ScriptCommand>> _action_list;
        /// <summary>
        /// Template recorded while the script runs; CallScript copies it into _action_list each
        /// time the queue runs out.
        /// </summary>
        private List<List<ScriptCommand>> _initial_action_list;
        /// <summary>
        /// Seconds since the current group started; NextAction resets it to zero.
        /// </summary>
        private float _elapsed;
        private string _script;
        private float _linearSpeed;

        /// <summary>
        /// Go to next action
        /// </summary>
        void NextAction()
        {
            // The timer restarts for the next group. Removing index 0 moves the following group to
            // the front.
            _elapsed = 0;
            if (_action_list.Count > 0)
                _action_list.RemoveAt(0);
        }

        private SimplyMovableElement(string script, VisualEntity ent)
        {
            _action_list = new List<List<ScriptCommand>>();
            _initial_action_list = new List<List<ScriptCommand>>();

            _script = script;
            _inSequence = false;
            _linearSpeed = 2.0f; // 2 meters/secs
            _elapsed = 0.0f;
            _ent = ent;
            m_quatOriginalOrientation = m_quatNewOrientation = m_quatCurOrientation = xna.Quaternion.Identity;
        }

        /// <summary>
        /// Process each action and delete it if it is ok.
        /// </summary>
        void _Update(float elapsed)
        {
            #region before elapsed increase to pick correct elapsed value
            // The total grows before any command runs, so the accumulated time already includes
            // this frame. Fetch, by contrast, receives only this frame's delta.
            _elapsed += elapsed;
            #endregion

            if (_action_list.Count > 0)
            {
                List<ScriptCommand> actionsToDelete = new List<ScriptCommand>();

                // For each action, execute function on parameters
                foreach (ScriptCommand oAction in _action_list[0])
                {
                    // Fetch returning true means the command is finished. Finished commands are
                    // collected here and removed after the loop, because removing from a List
                    // during foreach throws.
                    if (Fetch(oAction, elapsed)) actionsToDelete.Add(oAction);
                }

                foreach (ScriptCommand oAction in actionsToDelete)
                {
                    _action_list[0].Remove(oAction);
                }

                // The group ends only when all of its commands have finished.
                if (_action_list[0].Count == 0) NextAction();
            }
            else
            {
                // An empty queue triggers a refill, so a finished sequence starts over.
                CallScript();
            }
        }

        void CallScript()
        {
            _action_list.Clear();

            // Makes this element the target of the static script functions below; they dereference
            // _current, so they work only after some CallScript has set it.
            _current = this;

            _inSequence = false;

            if (_initial_action_list.Count == 0)
            {
                // Running the entry point only records commands into the template; _action_list
                // stays empty this frame, so the next _Update copies the recorded template. If the
                // script records nothing, the entry point runs again on every empty update.
                LuaScriptHost.GetSingleton().CallEntryPoint(_script, _elapsed);
            }
            else
            {
                foreach (var act in _initial_action_list)
                {
                    // Fresh lists built from copied commands keep the template intact while
                    // commands are removed from the working queue.
                    List<ScriptCommand> news = new List<ScriptCommand>();
                    foreach (var a in act)
                        news.Add(new ScriptCommand(a));

                    _action_list.Add(news);
                }
            }
        }
        #endregion

        #region Functions for use in scripts
        private static SimplyMovableElement _current = null;

        public static void ForwardSeconds(float seconds)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "forward_seconds";
            cmd.fparams.Add(seconds);

            // Outside BeginTasks/EndTasks, each command forms its own group, so commands run one
            // after another; inside, the command joins the last group and runs alongside its
            // siblings. Every recorder below follows this pattern.
            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }
        public static void ForwardMeters(float meters)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "forward_meters";
            cmd.fparams.Add(meters);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }
        public static void ForwardTo(string flag)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "forward_to";
            cmd.strparams.Add(flag);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }
        public static void InverseForwardTo(string flag)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "forward_to";
            cmd.strparams.Add(flag);
            // Differs from ForwardTo only in the extra second string parameter "true".
            cmd.strparams.Add("true");

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }

        /// <summary>
        /// Opens a new empty group that later commands append to until EndTasks. A group left empty
        /// would be dropped on the first update that processes it.
        /// </summary>
        public static void BeginTasks()
        {
            List<ScriptCommand> _new_actions = new List<ScriptCommand>();
            _current._initial_action_list.Add(_new_actions);
            _current._inSequence = true;
        }

        /// <summary>
        /// Only clears the flag; the group opened by BeginTasks stays as it is, and the next
        /// command starts a new group.
        /// </summary>
        public static void EndTasks()
        {
            _current._inSequence = false;
        }

        public static void Wait(float seconds)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "wait";
            cmd.fparams.Add(seconds);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }

        public static void Turn(float degrees)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "turn";
            cmd.fparams.Add(degrees);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }

        public static void TurnSeconds(float seconds, float degrees)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "turn_seconds";
            cmd.fparams.Add(seconds);
            cmd.fparams.Add(degrees);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }

        public static void SetLinearSpeed(float speed)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "set_linear_speed";
            cmd.fparams.Add(speed);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }

        public static void Exit()
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "exit";

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }

        /// <summary>
        /// The material and texture indices go into fparams ahead of the file name, which goes into
        /// strparams.
        /// </summary>
        public static void ChangeMaterial(int mindex, int tindex, string file)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "change_material";
            cmd.fparams.Add(mindex);
            cmd.fparams.Add(tindex);
            cmd.strparams.Add(file);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }

        /// <summary>
        /// The parameters are stored in the order index, r, g, b; ChangeDiffuse and ChangeSpecular
        /// use the same layout.
        /// </summary>
        public static void ChangeAmbient(int index, float r, float g, float b)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "change_ambient";
            cmd.fparams.Add(index);
            cmd.fparams.Add(r);
            cmd.fparams.Add(g);
            cmd.fparams.Add(b);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }

        public static void ChangeDiffuse(int index, float r, float g, float b)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "change_diffuse";
            cmd.fparams.Add(index);
            cmd.fparams.Add(r);
            cmd.fparams.Add(g);
            cmd.fparams.Add(b);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }

        public static void ChangeSpecular(int index, float r, float g, float b)
        {
            ScriptCommand cmd = new ScriptCommand();
            cmd.command = "change_specular";
            cmd.fparams.Add(index);
            cmd.fparams.Add(r);
            cmd.fparams.Add(g);
            cmd.fparams.Add(b);

            if (!_current._inSequence)
            {
                List<ScriptCommand> _prevactions = new List<ScriptCommand>();
                _prevactions.Add(cmd);
                _current._initial_action_list.Add(_prevactions);
            }
            else
            {
                _current._initial_action_list[_current._initial_action_list.Count - 1].Add(cmd);
            }
        }
        #endregion
    }
}
