// Stand-in for the contact sensor array device service of the robotics runtime: its proxy and a service
// that keeps each sensor's state and notifies each change as an Update. Written from the project's calls.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Robotics.Services.ContactSensor.Proxy
{
    public sealed class Contract
    {
        public const string Identifier = "http://www.devices.example/robotics/2009/contactsensor.html";
    }

    /// <summary>One contact sensor (a bumper, say) and whether it is pressed.</summary>
    [DataContract]
    public class ContactSensor
    {
        public ContactSensor() { }

        public ContactSensor(string name, bool pressed)
        {
            Name = name;
            Pressed = pressed;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool Pressed { get; set; }
    }

    [DataContract]
    public class ContactSensorArrayState
    {
        public ContactSensorArrayState()
        {
            Sensors = new List<ContactSensor>();
        }

        [DataMember]
        public List<ContactSensor> Sensors { get; set; }
    }

    public class Get : Get<GetRequestType, PortSet<ContactSensorArrayState, Fault>>
    {
    }

    public class Update : Update<ContactSensor, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public Update() { }
        public Update(ContactSensor body) : base(body) { }
    }

    public class ContactSensorArrayOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Update, Subscribe>
    {
        public PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
            return DeviceOperations.Subscribe(this, notificationPort, types);
        }
    }

    /// <summary>A contact sensor array: an Update sets one sensor (by name) and is notified to subscribers.</summary>
    [Contract(Contract.Identifier)]
    public class ContactSensorArrayService : DeviceService
    {
        [ServiceState]
        ContactSensorArrayState _state = new ContactSensorArrayState();

        [ServicePort("/contactsensor", AllowMultipleInstances = true)]
        ContactSensorArrayOperations _mainPort = new ContactSensorArrayOperations();

        public ContactSensorArrayService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void UpdateHandler(Update update)
        {
            _state.Sensors.RemoveAll(delegate(ContactSensor sensor) { return sensor.Name == update.Body.Name; });
            _state.Sensors.Add(update.Body);
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification<Update>(_submgrPort, update);
        }
    }
}
