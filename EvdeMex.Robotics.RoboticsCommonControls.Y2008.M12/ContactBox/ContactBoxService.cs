using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.Services.ContactSensor.Proxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using W3C.Soap;
using EvdeMex.Robotics.Controls.AbstractContactBox;

namespace EvdeMex.Robotics.RoboticsCommonControls.ContactBox
{
	[Contract(Contract.Identifier)]
	[DisplayName("EvdeMex ContactBox Control Service")]
	[Description("Service attached to ContactBox control")]
	public class ContactBoxService : AbstractContactBoxService
	{

        /// <summary>
        /// Operation from a service we are allowed to connect to.
        /// </summary>
        ContactSensorArrayOperations _contactSensorArrayPort = null;

        /// <summary>
        /// Operation to publish from
        /// </summary>
        ContactSensorArrayOperations _publisher = null;

        /// <summary>
        /// Constructs the control service.
        /// 
        /// Initialize our external connections.
        /// </summary>
        /// <param name="creationPort"></param>
        public ContactBoxService(DsspServiceCreationPort creationPort)
			:
			base(creationPort)
		{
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
            _contactSensorArrayPort = ServiceForwarder<ContactSensorArrayOperations>(connect.ServiceUri);
            // Receives the array's Update notifications. It is created before Subscribe because
            // the subscription names it as the target.
            _publisher = new ContactSensorArrayOperations();

            // Subscribe to the contact sensor array
            yield return Arbiter.Choice(
                _contactSensorArrayPort.Subscribe(_publisher, typeof(Update)),
                delegate(SubscribeResponseType response)
                {
                    // Once subscribed, post an update to the control.
                    WinFormsServicePort.Post(
                    new FormInvoke(delegate()
                    {
                        // Shows "not pressed" until the first matching Update arrives.
                        UpdateControl(false);
                    }));

                    // Added only after a successful subscription. The receiver is persistent and
                    // concurrent, and each message only posts work to the WinForms thread.
                    MainPortInterleave.CombineWith(
                        Arbiter.Interleave(new TeardownReceiverGroup(),
                        new ExclusiveReceiverGroup(),
                        new ConcurrentReceiverGroup(
                            Arbiter.ReceiveWithIterator <Update>(
                                true,
                                _publisher, 
                                ContactSensorUpdateHandler
                            )
                        )
                        )
                    );
                },
                delegate(Fault fault)
                {
                    // On a fault no Update receiver exists, so the control never changes from its
                    // current state.
                    LogError(fault.ToException());
                }
            );
        }


        /// <summary>
        /// Update our control from the service.
        /// 
        /// This is the handler for updates from the external service
        /// receipt of a new message on our publishing port.
        /// </summary>
        /// <param name="update">Update message from the ContactSensorArray</param>
        /// <returns>Enumerator to allow us to iterate this method</returns>
        private IEnumerator<ITask> ContactSensorUpdateHandler(Update update)
        {
            // We want our forms to happen on the Winforms thread,
            // so we "post" the form sequence to the Winforms dispatcher.
            WinFormsServicePort.Post(
                new FormInvoke
                (
                    delegate()
                    {
                        // A null or empty Filter accepts every sensor. Otherwise Name must contain
                        // Filter as a case-sensitive ordinal substring: Filter "Front" accepts
                        // "FrontLeft" but not "frontLeft". Name must be non-null whenever Filter
                        // is set. Filter is read when the delegate runs, not when the message
                        // arrived.
                        bool ok = ( string.IsNullOrEmpty(this.Filter) || update.Body.Name.Contains(this.Filter));

                        // Updates from non-matching sensors are dropped, so the box keeps the last
                        // state from a matching sensor.
                        if (ok)
                        {
                            UpdateControl( update.Body.Pressed);
                        }
                    }
                )
            );

            // The handler only queues UI work, so the iterator finishes immediately.
            yield break;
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
            WinFormsServicePort.Post(
                new FormInvoke(
                    delegate()
                    {
                        // Resets to "not pressed" before the Update receiver is registered below.
                        UpdateControl(false);
                    }));
            
            MainPortInterleave.CombineWith(
                Arbiter.Interleave(new TeardownReceiverGroup(),
                    new ExclusiveReceiverGroup(),
                    new ConcurrentReceiverGroup(
                        Arbiter.ReceiveWithIterator<Update>(
                            true,
                            _publisher,
                            ContactSensorUpdateHandler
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
            // Only logs. No resubscribe follows, so the box stays disconnected.
            LogError(fault.ToException());
        }

        /// <summary>
        /// Resets the control to the not pressed state.
        /// </summary>
        void ResetControl()
        {
            UpdateControl(false);
        }
	}
}
