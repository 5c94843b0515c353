/*
 * Binds a contact box control to an iRobot service and shows whether the bump or wheel-drop flags
 * named by Filter are all set. ConnectHandler makes a forwarder to the service, then subscribes a
 * private port to UpdateBumpsCliffsAndWalls notifications. When the subscription succeeds, it sets
 * the control to false on the form thread and adds a persistent concurrent receiver that routes
 * each notification to UpdateBumps. UpdateBumps parses Filter as a BumpsWheeldrops mask and tests
 * it against the reported bits. No state is read first, so the shown value comes only from
 * notifications.
 */
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Robotics.Services.IRobot.Lite.Proxy;
using Microsoft.Robotics.Services.IRobot.Roomba.Proxy;
using Microsoft.Robotics.Services.IRobot.SensorUpdates.Proxy;
using EvdeMex.Robotics.Controls.AbstractContactBox;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using W3C.Soap;

namespace EvdeMex.Robotics.IRobotControls.IRobotContactBox
{
    
    /// <summary>
    /// ServiceContract returns the identifier that IRobotContactBoxService declares through
    /// ContractAttribute, which pairs the control with that service.
    /// </summary>
    public class IRobotContactBox : AbstractContactBox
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

    [DisplayName("EvdeMex IRobotContactBox Control Service")]
    [Description("Service attached to IRobotContactBox control")]
    [ContractAttribute(Contract.Identifier)]
    public class IRobotContactBoxService : AbstractContactBoxService
    {

        #region Service Variables

        /// <summary>
        /// Forwarder to the robot service, which stays null until ConnectHandler runs.
        /// </summary>
        Microsoft.Robotics.Services.IRobot.Lite.Proxy.IRobotLiteOperations _relayPort = null;
        /// <summary>
        /// Target port handed to Subscribe, where bump notifications arrive.
        /// </summary>
        Microsoft.Robotics.Services.IRobot.Lite.Proxy.IRobotLiteOperations _relayNotify = null;

        #endregion

        #region Constructor

        public IRobotContactBoxService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        #endregion

        #region Binding Handlers

        protected override IEnumerator<ITask> ConnectHandler(EvdeMex.Robotics.Controls.AbstractContactBox.Connect connect)
        {
            // Establish the forwarders and arbiters to handle Roomba requests
            this._relayPort = ServiceForwarder<Microsoft.Robotics.Services.IRobot.Lite.Proxy.IRobotLiteOperations>(connect.ServiceUri);
            this._relayNotify = new Microsoft.Robotics.Services.IRobot.Lite.Proxy.IRobotLiteOperations();

            // Subscribe to the bump events
            yield return Arbiter.Choice(
                this._relayPort.Subscribe(this._relayNotify, typeof(Microsoft.Robotics.Services.IRobot.SensorUpdates.Proxy.UpdateBumpsCliffsAndWalls)),
                delegate(SubscribeResponseType response)
                {
                    // Starts at false because no current state is fetched, and the first
                    // notification sets the real value.
                    WinFormsServicePort.Post(new FormInvoke(delegate() { UpdateControl(false); }));
                    base.MainPortInterleave.CombineWith(
                        Arbiter.Interleave(new TeardownReceiverGroup(), new ExclusiveReceiverGroup(), new ConcurrentReceiverGroup(
                        Arbiter.ReceiveWithIterator<UpdateBumpsCliffsAndWalls>(true, this._relayNotify, this.UpdateBumps))));
                },
                delegate(Fault fault)
                {
                    // On a subscribe fault no receiver is added, so the control stays at its prior
                    // value.
                    LogError(fault.ToException());
                });
        }

        #endregion
        
        #region Service Handlers

        // Handle updates from the IRobot.SensorUpdates notification port and update the ContactBox in the non-interactive view
        private IEnumerator<ITask> UpdateBumps(UpdateBumpsCliffsAndWalls update)
        {
            
            // Both parsing and testing run on the form thread through FormInvoke.
            WinFormsServicePort.Post(new FormInvoke(delegate()
            {
                // Enum.Parse accepts one name or comma-separated names, which are combined into a
                // flag mask. A null Filter or an unknown name makes it throw.
                BumpsWheeldrops filterBW = (BumpsWheeldrops)Enum.Parse(typeof(BumpsWheeldrops), Filter);
                // Gives true only when every bit in the mask is present. With two bits in the mask
                // and only one reported, the AND keeps one bit, which is not equal to the mask, so
                // the result is false. A zero mask matches every update.
                UpdateControl((update.Body.BumpsWheeldrops & filterBW) == filterBW);
            }));
            yield break;
        }

        #endregion
    }

    /// <summary>
    /// IRobotContactBoxService Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for the IRobotContactBoxService
        /// </summary>
        [DataMember]
        public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/irobotcontactbox.html";
    }
}
