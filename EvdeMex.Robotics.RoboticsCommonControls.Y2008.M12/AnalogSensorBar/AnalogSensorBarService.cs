using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.Services.AnalogSensor.Proxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using W3C.Soap;
using EvdeMex.Robotics.Controls.AbstractAnalogBar;

namespace EvdeMex.Robotics.RoboticsCommonControls.AnalogSensorBar
{
    [Contract(Contract.Identifier)]
    [DisplayName("EvdeMex Analog Sensor Bar Control Service")]
    [Description("Service attached to AnalogSensorBar control")]
    public class AnalogSensorBarService : AbstractAnalogBarService
    {

        /// <summary>
        /// Operation from a service we are allowed to connect to.
        /// </summary>
        AnalogSensorOperations _analogSensorPort = null;

        /// <summary>
        /// Operation to publish from
        /// </summary>
        AnalogSensorOperations _publisher = null;

        /// <summary>
        /// Constructs the control service.
        /// 
        /// Initialize our external connections.
        /// </summary>
        /// <param name="creationPort"></param>
        public AnalogSensorBarService(DsspServiceCreationPort creationPort)
            :
            base(creationPort)
        {
        }

        /// <summary>
        /// Update our control from the service.
        /// 
        /// This is the handler for updates from the external service
        /// receipt of a new message on our publishing port.
        /// </summary>
        /// <param name="replace">Replace message from the AnalogSensor</param>
        /// <returns>Enumerator to allow us to iterate this method</returns>
        private IEnumerator<ITask> AnalogSensorReplaceHandler(Replace replace)
        {
            // We want our forms to happen on the Winforms thread,
            // so we "post" the form sequence to the Winforms dispatcher.
            WinFormsServicePort.Post(
                new FormInvoke
                (
                    delegate()
                    {
                        // Runs on the WinForms thread through FormInvoke, because the control may
                        // only be touched from that thread. The raw measurement is passed on
                        // unscaled.
                        UpdateValue(replace.Body.RawMeasurement);
                    }
                )
            );

            // All the work is in the posted delegate, so the iterator ends at once and the
            // concurrent receiver is freed immediately.
            yield break;
        }

        /// <summary>
        /// The connect method.
        /// 
        /// At this point in the chain we have received the <code>connect</code>
        /// request from the control, connected to the service from the service
        /// forwarder.  Here we create our own ports and subscribe to updates
        /// from the external service.
        /// </summary>
        /// <param name="connect">The connect message received from the control.</param>
        /// <returns>Enumerator to iterate this routine</returns>
        protected override IEnumerator<ITask> ConnectHandler(Connect connect)
        {
            // Create our forwarder objects
            _analogSensorPort = ServiceForwarder<AnalogSensorOperations>(connect.ServiceUri);
            // The sensor's notifications arrive on this port. It must exist before Subscribe is
            // sent, because the subscription names it as the target.
            _publisher = new AnalogSensorOperations();

            // Subscribe to the analog sensor 
            yield return Arbiter.Choice(
                _analogSensorPort.Subscribe(_publisher, typeof(Replace)),
                delegate(SubscribeResponseType response)
                {
                    // Once subscribed, post an update to the control.
                    WinFormsServicePort.Post(
                    new FormInvoke(delegate()
                    {
                        // Shows zero from the moment the subscription is confirmed until the first
                        // Replace arrives.
                        UpdateValue(0);
                    }));

                    // The Replace receiver is added only after the subscription succeeds. The
                    // first argument, true, keeps it active for every message. Being in the
                    // concurrent group, several Replace messages may be handled at once, but each
                    // only posts to the WinForms port.
                    MainPortInterleave.CombineWith(
                        Arbiter.Interleave(new TeardownReceiverGroup(),
                        new ExclusiveReceiverGroup(),
                        new ConcurrentReceiverGroup(
                            Arbiter.ReceiveWithIterator <Replace>(
                                true,
                                _publisher,
                                AnalogSensorReplaceHandler
                            )
                        )
                        )
                    );
                },
                delegate(Fault fault)
                {
                    // On a fault no receiver is added, so the control keeps its current value and
                    // receives no updates. Nothing here retries.
                    LogError(fault.ToException());
                }
            );
        }


        /// <summary>
        /// Receipt of a subscribe message.
        /// 
        /// Resets the control and starts listening for updates
        /// on our publishing port.
        /// </summary>
        /// <param name="response">Response to the earlier subscribe message</param>
        void SubscribeResponseReceived(SubscribeResponseType response)
        {
            // Uses the same reset-then-listen order as the success branch of ConnectHandler.
            WinFormsServicePort.Post(
                new FormInvoke(
                    delegate()
                    {
                        UpdateValue(0.0);
                    }));

            // Registers a persistent concurrent receiver on _publisher. Calling this as well as
            // ConnectHandler's success branch would add a second receiver on the same port.
            MainPortInterleave.CombineWith(
                Arbiter.Interleave(new TeardownReceiverGroup(),
                    new ExclusiveReceiverGroup(),
                    new ConcurrentReceiverGroup(
                        Arbiter.ReceiveWithIterator<Replace>(
                            true,
                            _publisher,
                            AnalogSensorReplaceHandler
                        )
                    )
                )
            );
        }

        /// <summary>
        /// Handler for a failed subscribe.
        /// </summary>
        /// <param name="fault">The fault that was received showing why we failed.</param>
        void SubscribeResponseReceivedRetry(Fault fault)
        {
            // Only logs the fault. No new subscription is attempted here.
            LogError(fault.ToException());
        }

        /// <summary>
        /// Resets the control value to zero.
        /// </summary>
        void ResetControl()
        {
            // Must run on the WinForms thread, like every other UpdateValue call in this service.
            UpdateValue(0.0);
        }
    }
}
