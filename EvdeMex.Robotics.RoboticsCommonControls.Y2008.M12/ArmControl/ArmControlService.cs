using System.ComponentModel;

using EvdeMex.Robotics.Controls;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;

using arm = Microsoft.Robotics.Services.ArticulatedArm.Proxy;
using physicalmodel = Microsoft.Robotics.PhysicalModel.Proxy;

namespace EvdeMex.Robotics.RoboticsCommonControls.ArmControl
{
    /// <summary>
    /// Class that implements ArmControl service
    /// </summary>
    [DisplayName("EvdeMex ArmControl Service")]
    [Description("Service attached to ArmControl control")]
    [Contract(Contract.Identifier)]
    public class ArmControlService : ControlService
    {
        /// <summary>
        /// Service constructor
        /// </summary>
        public ArmControlService(DsspServiceCreationPort creationPort) : base(creationPort)
        {
        }

        #region Class members
        private ArmControl _armControl = null;
        /// <summary>
        /// Articulated arm partner
        /// </summary>
        private arm.ArticulatedArmOperations _armPort = null;
        #endregion

        #region Service specific
        /// <summary>
        /// Control specific handler called when the control is hooked up to the service
        /// </summary>
        /// <param name="control">Control with which service is associated</param>
        protected override void OnControlAssociation(AbstractControl control)
        {
            // The exclusive group runs Connect and OnSlide one at a time, so _armPort is never
            // written while a slide reads it.
            _armControl = (ArmControl)control;
            // Subscribe to notification port from control
            MainPortInterleave.CombineWith(
                Arbiter.Interleave(
                    new TeardownReceiverGroup(),
                    new ExclusiveReceiverGroup(
                        Arbiter.Receive<Connect>(true, _armControl.Port, ConnectHandler),
                        Arbiter.Receive<OnSlide>(true, _armControl.Port, OnSlideHandler)),
                    new ConcurrentReceiverGroup()
                    )
                );
        }

        /// <summary>
        /// Connect service handler
        /// </summary>
        /// <param name="e">Message that contains service Uri to connect to</param>
        void ConnectHandler(Connect e)
        {
            // Create proxy to existing articulated arm service
            _armPort = ServiceForwarder<arm.ArticulatedArmOperations>(e.ServiceUri);
        }

        /// <summary>
        /// Handler that is called when control wants the arm to move its joint: the slider's value is
        /// the joint's position along its axis (Linear) or its angle about that axis (Angular)
        /// </summary>
        /// <param name="onSlide">Message that holds the slider's value</param>
        void OnSlideHandler(OnSlide onSlide)
        {
            // Slides that arrive before a Connect are dropped.
            if (_armPort != null)
            {
                // Unit vector of the selected joint axis; a mode other than X, Y or Z leaves it
                // (0,0,0).
                physicalmodel.Vector3 axis = new physicalmodel.Vector3(
                    _armControl.JointMode == JointMode.X ? 1 : 0,
                    _armControl.JointMode == JointMode.Y ? 1 : 0,
                    _armControl.JointMode == JointMode.Z ? 1 : 0);
                arm.SetJointTargetPoseRequest setJointTargetPoseRequest = new arm.SetJointTargetPoseRequest();
                setJointTargetPoseRequest.JointName = _armControl.JointName;
                if (_armControl.JointType == JointType.Linear)
                {
                    // Position is the axis scaled by the slider value, e.g. JointMode Y and value
                    // 0.5 give (0, 0.5, 0).
                    setJointTargetPoseRequest.TargetPosition = new physicalmodel.Vector3(
                        axis.X * onSlide.Value, axis.Y * onSlide.Value, axis.Z * onSlide.Value);
                }
                else
                {
                    // The slider value is passed as the rotation angle about the axis.
                    setJointTargetPoseRequest.TargetOrientation = new physicalmodel.AxisAngle(axis, onSlide.Value);
                }
                _armPort.SetJointTargetPose(setJointTargetPoseRequest);
            }
        }
        #endregion
    }
}
