/*
 * Binds an analog box control to an iRobot service so it shows one cliff sensor signal.
 * ConnectHandler makes a forwarder to the service at connect.ServiceUri, reads the robot state
 * once, then subscribes a private port to cliff detail notifications. When the subscription
 * succeeds, it shows the initial reading on the WinForms thread and adds a persistent concurrent
 * receiver, so each UpdateCliffDetail goes to UpdateCliffDetailsHandler. Both paths turn a
 * ReturnCliffDetail into a number through GetCliffSignal, which picks the field named by Filter.
 */
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Robotics.Services.IRobot.Create.Proxy;
using Microsoft.Robotics.Services.IRobot.Lite.Proxy;
using Microsoft.Robotics.Services.IRobot.Roomba.Proxy;
using Microsoft.Robotics.Services.IRobot.SensorUpdates.Proxy;
using EvdeMex.Robotics.Controls.AbstractAnalogBox;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using W3C.Soap;

namespace EvdeMex.Robotics.IRobotControls.IRobotAnalogBox
{
    
    /// <summary>
    /// Control side of the pair, whose ServiceContract returns the same identifier that the service
    /// below declares through ContractAttribute.
    /// </summary>
    public class IRobotAnalogBox : AbstractAnalogBox
    {
        #region ServiceContract

        public override string ServiceContract
        {
            get
            {
                return Contract.Identifier;
            }
        }
        
        #endregion

    }

    [DisplayName("EvdeMex IRobotAnalogBox Control Service")]
    [Description("Service attached to IRobotAnalogBox control")]
    [ContractAttribute(Contract.Identifier)]
    public class IRobotAnalogBoxService : AbstractAnalogBoxService
    {

        #region Service Variables

        /// <summary>
        /// Forwarder to the robot service, which stays null until ConnectHandler runs.
        /// </summary>
        Microsoft.Robotics.Services.IRobot.Lite.Proxy.IRobotLiteOperations _relayPort = null;
        /// <summary>
        /// Target port handed to Subscribe, where the robot's cliff notifications arrive.
        /// </summary>
        Microsoft.Robotics.Services.IRobot.Lite.Proxy.IRobotLiteOperations _relayNotify = null;

        #endregion

        #region Constructor

        public IRobotAnalogBoxService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        #endregion

        #region Binding Handlers

        protected override IEnumerator<ITask> ConnectHandler(EvdeMex.Robotics.Controls.AbstractAnalogBox.Connect connect)
        {
            // Stays null if the Get request faults, so the initial display step is then skipped.
            RoombaState state = null;

            // Establish the forwarder to the robot service and the port receiving its notifications
            _relayPort = ServiceForwarder<Microsoft.Robotics.Services.IRobot.Lite.Proxy.IRobotLiteOperations>(connect.ServiceUri);
            _relayNotify = new Microsoft.Robotics.Services.IRobot.Lite.Proxy.IRobotLiteOperations();

            // Read the current state of the robot
            yield return Arbiter.Choice(
                _relayPort.Get(),
                delegate(RoombaState s) { state = s; },
                delegate(Fault fault) { LogError(fault); });

            // Subscribe to the cliff detail updates
            yield return Arbiter.Choice(
                _relayPort.Subscribe(_relayNotify, typeof(UpdateCliffDetail)),
                delegate(SubscribeResponseType response)
                {
                    // Show the value read from the state of the robot
                    WinFormsServicePort.Post(new FormInvoke(delegate()
                    {
                        // Runs on the form thread through FormInvoke, and the null check covers a
                        // failed Get.
                        if (state != null) UpdateValue(GetCliffSignal(state.CliffDetail));
                    }));

                    // Update the display each time the robot sends updates
                    MainPortInterleave.CombineWith( Arbiter.Interleave( new TeardownReceiverGroup(), new ExclusiveReceiverGroup(), new ConcurrentReceiverGroup(
                        Arbiter.ReceiveWithIterator<UpdateCliffDetail>(true, _relayNotify, UpdateCliffDetailsHandler))));
                },
                delegate(Fault fault)
                {
                    // On a subscribe fault no notification receiver is added, so only the initial
                    // read, if any, reaches the control.
                    LogError(fault.ToException());
                });
        }

        #endregion
        
        #region Service Handlers

        // Handle updates from the IRobot.SensorUpdates notification port and update the AnalogBox in the non-interactive view
        private IEnumerator<ITask> UpdateCliffDetailsHandler(UpdateCliffDetail update)
        {
            // Uses the same Filter rule as the initial read, and runs once for every notification
            // because the receiver is persistent.
            UpdateValue(GetCliffSignal(update.Body));
            yield break;
        }

        #endregion

        #region Service Utility Methods

        /// <summary>
        /// Maps the Filter text to one of four signal fields by exact, case-sensitive string
        /// comparison. For example, with Filter "CliffLeftSignal" it returns
        /// details.CliffLeftSignal.
        /// </summary>
        private int GetCliffSignal(ReturnCliffDetail details)
        {
            if (Filter != null)
            {
                if (Filter.Equals("CliffFrontLeftSignal"))
                    return details.CliffFrontLeftSignal;
                else if (Filter.Equals("CliffFrontRightSignal"))
                    return details.CliffFrontRightSignal;
                else if (Filter.Equals("CliffLeftSignal"))
                    return details.CliffLeftSignal;
                // Reached only when none of the first three names matched, since each earlier
                // branch returns.
                if (Filter.Equals("CliffRightSignal"))
                    return details.CliffRightSignal;
            }
            // A null or unrecognised Filter yields 0, and the control shows that value.
            return 0;
        }

        #endregion

    }

    /// <summary>
    /// IRobotAnalogBoxService Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for the IRobotAnalogBoxService
        /// </summary>
        [DataMember]
        public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/irobotanalogbox.html";
    }
}
