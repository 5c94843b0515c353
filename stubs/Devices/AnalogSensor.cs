// Stand-in for the analog sensor device service of the robotics runtime: its proxy and a service that
// keeps its measurement and notifies each Replace. Written from the project's calls.
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Robotics.Services.AnalogSensor.Proxy
{
    public sealed class Contract
    {
        public const string Identifier = "http://www.devices.example/robotics/2009/analogsensor.html";
    }

    [DataContract]
    public class AnalogSensorState
    {
        [DataMember]
        public double RawMeasurement { get; set; }
    }

    public class Get : Get<GetRequestType, PortSet<AnalogSensorState, Fault>>
    {
    }

    public class Replace : Replace<AnalogSensorState, PortSet<DefaultReplaceResponseType, Fault>>
    {
        public Replace() { }
        public Replace(AnalogSensorState body) : base(body) { }
    }

    public class AnalogSensorOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Replace, Subscribe>
    {
        public PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
            return DeviceOperations.Subscribe(this, notificationPort, types);
        }
    }

    /// <summary>An analog sensor: a Replace sets its measurement and is notified to subscribers.</summary>
    [Contract(Contract.Identifier)]
    public class AnalogSensorService : DeviceService
    {
        [ServiceState]
        AnalogSensorState _state = new AnalogSensorState();

        [ServicePort("/analogsensor", AllowMultipleInstances = true)]
        AnalogSensorOperations _mainPort = new AnalogSensorOperations();

        public AnalogSensorService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void ReplaceHandler(Replace replace)
        {
            _state = replace.Body;
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
            SendNotification<Replace>(_submgrPort, replace);
        }
    }
}
