// Stand-in for the differential drive device service of the robotics runtime: its proxy and a service
// that keeps the wheel powers it is given and notifies them. Written from the project's calls.
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Robotics.Services.Drive.Proxy
{
    public sealed class Contract
    {
        public const string Identifier = "http://www.devices.example/robotics/2009/drive.html";
    }

    /// <summary>
    /// The runtime's drive state also carries each wheel's motor state, the distance between the
    /// wheels and a time stamp; this stub keeps only the enable flag and the two wheel powers.
    /// </summary>
    [DataContract]
    public class DriveDifferentialTwoWheelState
    {
        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public double LeftWheelPower { get; set; }

        [DataMember]
        public double RightWheelPower { get; set; }
    }

    [DataContract]
    public class EnableDriveRequest
    {
        public EnableDriveRequest() { }

        public EnableDriveRequest(bool enable)
        {
            Enable = enable;
        }

        [DataMember]
        public bool Enable { get; set; }
    }

    [DataContract]
    public class SetDrivePowerRequest
    {
        [DataMember]
        public double LeftWheelPower { get; set; }

        [DataMember]
        public double RightWheelPower { get; set; }
    }

    public class Get : Get<GetRequestType, PortSet<DriveDifferentialTwoWheelState, Fault>>
    {
    }

    public class Update : Update<DriveDifferentialTwoWheelState, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public Update() { }
        public Update(DriveDifferentialTwoWheelState body) : base(body) { }
    }

    public class EnableDrive : Update<EnableDriveRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public EnableDrive() { }
        public EnableDrive(EnableDriveRequest body) : base(body) { }
    }

    public class SetDrivePower : Update<SetDrivePowerRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetDrivePower() { }
        public SetDrivePower(SetDrivePowerRequest body) : base(body) { }
    }

    /// <summary>
    /// The runtime's drive port also takes operations such as AllStop, DriveDistance and
    /// RotateDegrees; this stub's port takes only these, and its helpers cover Get, EnableDrive,
    /// SetDrivePower and Subscribe.
    /// </summary>
    public class DriveOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Update, EnableDrive, SetDrivePower, Subscribe>
    {
        public PortSet<DriveDifferentialTwoWheelState, Fault> Get()
        {
            Get get = new Get();
            Post(get);
            return get.ResponsePort;
        }

        public PortSet<DefaultUpdateResponseType, Fault> EnableDrive(bool enable)
        {
            EnableDrive enableDrive = new EnableDrive(new EnableDriveRequest(enable));
            Post(enableDrive);
            return enableDrive.ResponsePort;
        }

        public PortSet<DefaultUpdateResponseType, Fault> SetDrivePower(SetDrivePowerRequest request)
        {
            SetDrivePower setDrivePower = new SetDrivePower(request);
            Post(setDrivePower);
            return setDrivePower.ResponsePort;
        }

        public PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
            return DeviceOperations.Subscribe(this, notificationPort, types);
        }
    }

    /// <summary>A two wheel drive: keeps the powers it is set to while enabled and notifies each change as an Update.</summary>
    [Contract(Contract.Identifier)]
    public class DriveService : DeviceService
    {
        [ServiceState]
        DriveDifferentialTwoWheelState _state = new DriveDifferentialTwoWheelState();

        [ServicePort("/drive", AllowMultipleInstances = true)]
        DriveOperations _mainPort = new DriveOperations();

        public DriveService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void EnableDriveHandler(EnableDrive enableDrive)
        {
            Change(enableDrive.Body.Enable, enableDrive.Body.Enable ? _state.LeftWheelPower : 0, enableDrive.Body.Enable ? _state.RightWheelPower : 0);
            enableDrive.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetDrivePowerHandler(SetDrivePower setDrivePower)
        {
            if (!_state.IsEnabled)
            {
                setDrivePower.ResponsePort.Post(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.OperationFailed, "The drive is not enabled"));
                return;
            }
            Change(true, setDrivePower.Body.LeftWheelPower, setDrivePower.Body.RightWheelPower);
            setDrivePower.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        void Change(bool enabled, double left, double right)
        {
            _state = new DriveDifferentialTwoWheelState();
            _state.IsEnabled = enabled;
            _state.LeftWheelPower = left;
            _state.RightWheelPower = right;
            SendNotification<Update>(_submgrPort, _state);
        }
    }
}
