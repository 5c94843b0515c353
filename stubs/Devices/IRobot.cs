// Stand-in for the iRobot device services of the robotics runtime: the proxies the project calls (iRobot Lite,
// Create, Roomba state, sensor updates) and a simulated iRobot Lite service bound to the iRobot Create entity
// that its "Entity" partner names: it drives the entity's wheels and reports its buttons, bumpers and cliff
// signals. Written from the project's calls.
using System;
using System.Xml;
using Microsoft.Ccr.Core;
using Microsoft.Ccr.Core.Arbiters;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Robotics.Services.IRobot.Create.Proxy;
using Microsoft.Robotics.Services.IRobot.Roomba.Proxy;
using Microsoft.Robotics.Services.IRobot.SensorUpdates.Proxy;
using Microsoft.Robotics.Simulation.Engine;
using W3C.Soap;

namespace Microsoft.Robotics.Services.IRobot.Roomba.Proxy
{
    /// <summary>
    /// The runtime's flags also include the wheel drops; this stub defines only the two bumpers, so
    /// Poll never reports a wheel drop.
    /// </summary>
    [Flags]
    public enum BumpsWheeldrops { None = 0, BumpRight = 0x01, BumpLeft = 0x02 }

    [Flags]
    public enum ButtonsCreate { None = 0, Play = 0x01, Advance = 0x04 }

    [DataContract]
    public class ReturnCliffDetail
    {
        [DataMember]
        public int CliffLeftSignal { get; set; }

        [DataMember]
        public int CliffFrontLeftSignal { get; set; }

        [DataMember]
        public int CliffFrontRightSignal { get; set; }

        [DataMember]
        public int CliffRightSignal { get; set; }
    }

    [DataContract]
    public class ReturnSensors
    {
        [DataMember]
        public BumpsWheeldrops BumpsWheeldrops { get; set; }
    }

    [DataContract]
    public class ReturnPose
    {
        [DataMember]
        public ButtonsCreate ButtonsCreate { get; set; }
    }

    /// <summary>
    /// The runtime's Roomba state carries many more sensor groups and settings; this stub keeps
    /// just the cliff signals, bumpers and Create buttons that Poll fills in.
    /// </summary>
    [DataContract]
    public class RoombaState
    {
        public RoombaState()
        {
            CliffDetail = new ReturnCliffDetail();
            Sensors = new ReturnSensors();
            Pose = new ReturnPose();
        }

        [DataMember]
        public ReturnCliffDetail CliffDetail { get; set; }

        [DataMember]
        public ReturnSensors Sensors { get; set; }

        [DataMember]
        public ReturnPose Pose { get; set; }
    }
}

namespace Microsoft.Robotics.Services.IRobot.SensorUpdates.Proxy
{
    /// <summary>The bumpers changed; notified to subscribers.</summary>
    public class UpdateBumpsCliffsAndWalls : Update<ReturnSensors, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public UpdateBumpsCliffsAndWalls() { }
        public UpdateBumpsCliffsAndWalls(ReturnSensors body) : base(body) { }
    }

    /// <summary>A cliff signal changed; notified to subscribers.</summary>
    public class UpdateCliffDetail : Update<ReturnCliffDetail, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public UpdateCliffDetail() { }
        public UpdateCliffDetail(ReturnCliffDetail body) : base(body) { }
    }
}

namespace Microsoft.Robotics.Services.IRobot.Create.Proxy
{
    /// <summary>The velocities of the wheels, in mm/s.</summary>
    [DataContract]
    public class CmdDriveDirect
    {
        public CmdDriveDirect() { }

        public CmdDriveDirect(int velocityRight, int velocityLeft)
        {
            VelocityRight = velocityRight;
            VelocityLeft = velocityLeft;
        }

        [DataMember]
        public int VelocityRight { get; set; }

        [DataMember]
        public int VelocityLeft { get; set; }
    }

    public class CreateDriveDirect : Update<CmdDriveDirect, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public CreateDriveDirect() { }
        public CreateDriveDirect(CmdDriveDirect body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }
}

namespace Microsoft.Robotics.Services.IRobot.Lite.Proxy
{
    public sealed class Contract
    {
        public const string Identifier = "http://www.devices.example/robotics/2009/irobotlite.html";
    }

    public class Get : Get<GetRequestType, PortSet<RoombaState, Fault>>
    {
    }

    public class IRobotLiteOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Subscribe, CreateDriveDirect, UpdateBumpsCliffsAndWalls, UpdateCliffDetail>
    {
        public PortSet<RoombaState, Fault> Get()
        {
            Get get = new Get();
            Post(get);
            return get.ResponsePort;
        }

        public PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
            return DeviceOperations.Subscribe(this, notificationPort, types);
        }

        public PortSet<DefaultUpdateResponseType, Fault> CreateDriveDirect(int velocityRight, int velocityLeft)
        {
            CreateDriveDirect drive = new CreateDriveDirect(new CmdDriveDirect(velocityRight, velocityLeft), new PortSet<DefaultUpdateResponseType, Fault>());
            Post(drive);
            return drive.ResponsePort;
        }
    }

    /// <summary>
    /// A simulated iRobot Lite on the iRobot Create entity named by its "Entity" partner (http://localhost/name):
    /// it sets the entity's wheel speeds and reads its sensors every 50 ms.
    /// </summary>
    [Contract(Contract.Identifier)]
    public class IRobotLiteService : DeviceService
    {
        const int PollMilliseconds = 50;

        [ServiceState]
        RoombaState _state = new RoombaState();

        [ServicePort("/irobotlite", AllowMultipleInstances = true)]
        IRobotLiteOperations _mainPort = new IRobotLiteOperations();

        string _entityName;

        /// <summary>Holds a token once the robot's sensors have been read: Get waits for it.</summary>
        readonly Port<bool> _read = new Port<bool>();
        bool _hasRead;

        public IRobotLiteService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        protected override void Start()
        {
            base.Start();
            PartnerType entity = FindPartner(new XmlQualifiedName("Entity"), ServiceInfo.PartnerList);
            if (entity == null || entity.Service == null)
            {
                LogError("No Entity partner names the robot");
                return;
            }
            _entityName = new Uri(entity.Service).AbsolutePath.Trim('/');
            Activate(Arbiter.Receive(false, TimeoutPort(PollMilliseconds), Poll));
        }

        /// <summary>Answers the readings once the robot's sensors have been read, not the zeros of a robot not yet simulated.</summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void GetHandler(Get get)
        {
            // Unlike the runtime's service, which answers Get with its state at once, this one
            // defers the answer until Poll posts the token; the receive takes the token and posts
            // it back, so every later Get finds it and is answered at once.
            Activate(Arbiter.Receive(false, _read, delegate(bool read)
            {
                _read.Post(read);
                get.ResponsePort.Post(_state);
            }));
        }

        /// <summary>Subscribes, then sends the new subscriber the current readings, as a device service does.</summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public new void SubscribeHandler(Subscribe subscribe)
        {
            Activate(Arbiter.Choice(SubscribeHelper(_submgrPort, subscribe.Body, subscribe.ResponsePort),
                delegate(SuccessResult success)
                {
                    RoombaState state = _state;
                    SendNotificationToTarget<UpdateCliffDetail>(subscribe.Body.Subscriber, _submgrPort, new UpdateCliffDetail(state.CliffDetail));
                    SendNotificationToTarget<UpdateBumpsCliffsAndWalls>(subscribe.Body.Subscriber, _submgrPort, new UpdateBumpsCliffsAndWalls(state.Sensors));
                },
                delegate(Exception failure) { }));
        }

        /// <summary>
        /// Unlike the runtime's service, which drives a physical robot, this stub looks the
        /// simulation entity up by name on each use, so a robot added to or removed from the
        /// simulation later is seen at the next call.
        /// </summary>
        IRobotCreate Robot
        {
            get { return SimulationEngine.Find(_entityName) as IRobotCreate; }
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void CreateDriveDirectHandler(CreateDriveDirect drive)
        {
            IRobotCreate robot = Robot;
            if (robot == null)
            {
                Answer(drive, Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.UnknownEntry, "No robot " + _entityName + " in the simulation"));
                return;
            }
            robot.RightWheelVelocity = drive.Body.VelocityRight;
            robot.LeftWheelVelocity = drive.Body.VelocityLeft;
            Answer(drive, DefaultUpdateResponseType.Instance);
        }

        static void Answer(CreateDriveDirect drive, object answer)
        {
            if (drive.ResponsePort != null)
            {
                drive.ResponsePort.PostUnknownType(answer);
            }
        }

        /// <summary>Reads the robot's sensors into the state and notifies the changes.</summary>
        void Poll(DateTime time)
        {
            if (MainPortInterleave.ArbiterState == ArbiterTaskState.Done)
            {
                return;
            }
            IRobotCreate robot = Robot;
            if (robot != null)
            {
                ReturnCliffDetail cliff = new ReturnCliffDetail();
                cliff.CliffLeftSignal = robot.CliffLeft;
                cliff.CliffFrontLeftSignal = robot.CliffFrontLeft;
                cliff.CliffFrontRightSignal = robot.CliffFrontRight;
                cliff.CliffRightSignal = robot.CliffRight;
                ReturnSensors sensors = new ReturnSensors();
                sensors.BumpsWheeldrops = (robot.BumperLeft ? BumpsWheeldrops.BumpLeft : 0) | (robot.BumperRight ? BumpsWheeldrops.BumpRight : 0);
                ReturnPose pose = new ReturnPose();
                pose.ButtonsCreate = (robot.PlayButtonPressed ? ButtonsCreate.Play : 0) | (robot.AdvanceButtonPressed ? ButtonsCreate.Advance : 0);

                RoombaState state = new RoombaState();
                state.CliffDetail = cliff;
                state.Sensors = sensors;
                state.Pose = pose;
                RoombaState previous = _state;
                _state = state;
                // the simulated robot's cliff signals are 0 until its cliff sensors have first set them
                if (!_hasRead && cliff.CliffLeftSignal != 0 && cliff.CliffFrontLeftSignal != 0 && cliff.CliffFrontRightSignal != 0 && cliff.CliffRightSignal != 0)
                {
                    _hasRead = true;
                    _read.Post(true);
                }
                if (cliff.CliffLeftSignal != previous.CliffDetail.CliffLeftSignal || cliff.CliffFrontLeftSignal != previous.CliffDetail.CliffFrontLeftSignal
                    || cliff.CliffFrontRightSignal != previous.CliffDetail.CliffFrontRightSignal || cliff.CliffRightSignal != previous.CliffDetail.CliffRightSignal)
                {
                    SendNotification<UpdateCliffDetail>(_submgrPort, new UpdateCliffDetail(cliff));
                }
                if (sensors.BumpsWheeldrops != previous.Sensors.BumpsWheeldrops)
                {
                    SendNotification<UpdateBumpsCliffsAndWalls>(_submgrPort, new UpdateBumpsCliffsAndWalls(sensors));
                }
            }
            Activate(Arbiter.Receive(false, TimeoutPort(PollMilliseconds), Poll));
        }
    }
}
