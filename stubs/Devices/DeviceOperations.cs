// Stand-in for the robot device services of the robotics runtime: what their proxies and services share.
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace Microsoft.Robotics.Services
{
    /// <summary>A subscription to a device's notifications.</summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        public Subscribe() { }
        public Subscribe(SubscribeRequestType body) : base(body) { }
    }

    public static class DeviceOperations
    {
        /// <summary>Subscribes the port to the device's notifications of these operation types (all if none).</summary>
        public static PortSet<SubscribeResponseType, Fault> Subscribe(IPort device, IPort notificationPort, Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            if (types != null && types.Length > 0)
            {
                body.TypeFilter = Array.ConvertAll(types, DsspServiceBase.GetTypeFilterDescription);
            }
            Subscribe subscribe = new Subscribe(body);
            subscribe.NotificationPort = notificationPort;
            device.PostUnknownType(subscribe);
            return subscribe.ResponsePort;
        }
    }

    /// <summary>A simulated device: keeps its subscribers and notifies them.</summary>
    public abstract class DeviceService : DsspServiceBase
    {
        [SubscriptionManagerPartner]
        protected SubscriptionManagerPort _submgrPort = new SubscriptionManagerPort();

        protected DeviceService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void SubscribeHandler(Subscribe subscribe)
        {
            SubscribeHelper(_submgrPort, subscribe.Body, subscribe.ResponsePort);
        }
    }
}
