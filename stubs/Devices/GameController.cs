// Stand-in for the game controller device service of the robotics runtime: its proxy and a service that
// keeps the stick's axes and notifies them. Written from the project's calls.
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Robotics.Services.GameController.Proxy
{
    public sealed class Contract
    {
        public const string Identifier = "http://www.devices.example/robotics/2009/gamecontroller.html";
    }

    /// <summary>The stick's position, each axis from -1000 to 1000 (Y is negative forward).</summary>
    [DataContract]
    public class Axes
    {
        /// <summary>
        /// The runtime's Axes also has Z and the rotations Rx, Ry and Rz; this stub keeps only X
        /// and Y.
        /// </summary>
        [DataMember]
        public int X { get; set; }

        [DataMember]
        public int Y { get; set; }
    }

    /// <summary>
    /// The runtime's controller state also holds buttons, sliders, point-of-view hats and the
    /// controller's identity; here it is the axes alone.
    /// </summary>
    [DataContract]
    public class GameControllerState
    {
        public GameControllerState()
        {
            Axes = new Axes();
        }

        [DataMember]
        public Axes Axes { get; set; }
    }

    public class Get : Get<GetRequestType, PortSet<GameControllerState, Fault>>
    {
    }

    public class Replace : Replace<GameControllerState, PortSet<DefaultReplaceResponseType, Fault>>
    {
        public Replace() { }
        public Replace(GameControllerState body) : base(body) { }
    }

    public class UpdateAxes : Update<Axes, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public UpdateAxes() { }
        public UpdateAxes(Axes body) : base(body) { }
    }

    public class GameControllerOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Replace, UpdateAxes, Subscribe>
    {
        public PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
            return DeviceOperations.Subscribe(this, notificationPort, types);
        }
    }

    /// <summary>A game controller: Replace and UpdateAxes move the stick and are notified to subscribers.</summary>
    [Contract(Contract.Identifier)]
    public class GameControllerService : DeviceService
    {
        [ServiceState]
        GameControllerState _state = new GameControllerState();

        [ServicePort("/gamecontroller", AllowMultipleInstances = true)]
        GameControllerOperations _mainPort = new GameControllerOperations();

        public GameControllerService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void ReplaceHandler(Replace replace)
        {
            _state = replace.Body;
            replace.ResponsePort.Post(DefaultReplaceResponseType.Instance);
            SendNotification<Replace>(_submgrPort, replace);
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void UpdateAxesHandler(UpdateAxes update)
        {
            _state = new GameControllerState();
            _state.Axes = update.Body;
            update.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification<UpdateAxes>(_submgrPort, update);
        }
    }
}
