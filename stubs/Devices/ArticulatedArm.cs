// Stand-in for the articulated arm device service of the robotics runtime: its proxy and a service that
// keeps each joint's target as it is set. Written from the project's calls.
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Robotics.PhysicalModel.Proxy;
using W3C.Soap;

namespace Microsoft.Robotics.Services.ArticulatedArm.Proxy
{
    public sealed class Contract
    {
        public const string Identifier = "http://www.devices.example/robotics/2009/articulatedarm.html";
    }

    /// <summary>A joint's target: a position along its axis (a linear joint) or an orientation about it (an angular one).</summary>
    [DataContract]
    public class SetJointTargetPoseRequest
    {
        [DataMember]
        public string JointName { get; set; }

        [DataMember]
        public Vector3 TargetPosition { get; set; }

        [DataMember]
        public AxisAngle TargetOrientation { get; set; }
    }

    /// <summary>The arm's joints, each with the target it was last set to.</summary>
    [DataContract]
    public class ArticulatedArmState
    {
        public ArticulatedArmState()
        {
            Joints = new List<SetJointTargetPoseRequest>();
        }

        [DataMember]
        public List<SetJointTargetPoseRequest> Joints { get; set; }
    }

    public class Get : Get<GetRequestType, PortSet<ArticulatedArmState, Fault>>
    {
    }

    public class SetJointTargetPose : Update<SetJointTargetPoseRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetJointTargetPose() { }
        public SetJointTargetPose(SetJointTargetPoseRequest body) : base(body) { }
    }

    public class ArticulatedArmOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, SetJointTargetPose>
    {
        public PortSet<ArticulatedArmState, Fault> Get()
        {
            Get get = new Get();
            Post(get);
            return get.ResponsePort;
        }

        public PortSet<DefaultUpdateResponseType, Fault> SetJointTargetPose(SetJointTargetPoseRequest request)
        {
            SetJointTargetPose setJointTargetPose = new SetJointTargetPose(request);
            Post(setJointTargetPose);
            return setJointTargetPose.ResponsePort;
        }
    }

    /// <summary>An articulated arm: SetJointTargetPose sets the target of the joint it names (a new name adds a joint).</summary>
    [Contract(Contract.Identifier)]
    public class ArticulatedArmService : DsspServiceBase
    {
        [ServiceState]
        ArticulatedArmState _state = new ArticulatedArmState();

        [ServicePort("/articulatedarm", AllowMultipleInstances = true)]
        ArticulatedArmOperations _mainPort = new ArticulatedArmOperations();

        public ArticulatedArmService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SetJointTargetPoseHandler(SetJointTargetPose setJointTargetPose)
        {
            ArticulatedArmState state = new ArticulatedArmState();
            state.Joints.AddRange(_state.Joints);
            state.Joints.RemoveAll(delegate(SetJointTargetPoseRequest joint) { return joint.JointName == setJointTargetPose.Body.JointName; });
            state.Joints.Add(setJointTargetPose.Body);
            _state = state;
            setJointTargetPose.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }
    }
}
