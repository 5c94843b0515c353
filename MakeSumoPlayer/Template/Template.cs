using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;

using W3C.Soap;

using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

using Microsoft.Ccr.Core;

using Microsoft.Robotics.Services.IRobot.Lite.Proxy;

using Microsoft.Robotics.Services.WebCam.Proxy;

using Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;

namespace Microsoft.Robotics.RalvaVex.$safename$
{
    /// <summary>
    /// DSS tells services apart by contract identifier, so each player made from this template
    /// needs its own $guid$ in it.
    /// </summary>
    public sealed class Contract
    {
        public const String Identifier = "http://www.robochamps.com/referee/2009/04/$guid$.html";
    }

    /// <summary>
    /// $name$ player state
    /// </summary>
    [DataContract]
    public class $safename$State
    {
    }

    [ServicePort]
    public class $safename$Operations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get>
    {
    }

    /// <summary>
    /// $name$ Get Operation
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<$safename$State, Fault>>
    {
    }

    /// <summary>
    /// $name$ service implementation
    /// </summary>
    [DisplayName("$name$")]
    [Description("A Sumo player service.")]
    [Contract(Contract.Identifier)]
    public class $safename$ : DsspServiceBase
    {
        /// <summary>
        /// The RoboChamps API key and user of the player's author (a qualification match needs the API key)
        /// </summary>
        private const string _apiKey = null;
        /// <summary>
        /// Both stay null until the author fills them in; they reach the referee with the announce
        /// exactly as they stand.
        /// </summary>
        private const string _iCUser = null;

        [ServiceState]
        $safename$State _state = new $safename$State();

        /// <summary>
        /// AllowMultipleInstances lets more than one copy of this player run on the same node.
        /// </summary>
        [ServicePort("/$safename$", AllowMultipleInstances = true)]
        $safename$Operations _mainPort = new $safename$Operations();

        /// <summary>
        /// UseExisting means these partners are not started here: the referee, robot and webcam
        /// services must already be running.
        /// </summary>
        [Partner("Referee", Contract = Microsoft.Robotics.RalvaVex.SumoReferee.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        SumoRefereeOperations _refereePort = new SumoRefereeOperations();

        [Partner("IRobot", Contract = Microsoft.Robotics.Services.IRobot.Lite.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        IRobotLiteOperations _robotPort = new IRobotLiteOperations();

        [Partner("robotcam", Contract = Microsoft.Robotics.Services.WebCam.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        WebCamOperations _webCamPort = new WebCamOperations();

        /// <summary>
        /// Service Constructor
        /// </summary>
        public $safename$(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            // base.Start() runs first so the service is up and answering before the referee is
            // told about it.
            base.Start();

            // Announce the player to the referee and stop the robot.
            SpawnIterator(StartActions);
        }

        IEnumerator<ITask> StartActions()
        {
            MemoryStream imageStream = new MemoryStream();
            // The name must match the embedded resource exactly, namespace included; otherwise the
            // stream is null and CopyTo throws.
            using (Stream playerImage = Assembly.GetExecutingAssembly().GetManifestResourceStream("Microsoft.Robotics.RalvaVex.$safename$.Resources.PlayerImage.bmp"))
            {
                playerImage.CopyTo(imageStream);
            }

            // Waiting here means the robot is stopped only after the referee answers; a fault is
            // logged and start-up still goes on.
            yield return Arbiter.Choice(
                _refereePort.PlayerAnnounce("$name$", _apiKey, _iCUser, imageStream.ToArray(), ServiceInfo.Service),
                delegate(DefaultUpdateResponseType player) { /* No action is required on success. */ },
                delegate(Fault fault) { LogError(fault); });

            // Zero on both wheels holds the robot still until the strategy drives it; no reply is
            // awaited.
            _robotPort.CreateDriveDirect(0, 0);

            // Give the player its strategy here: read the robot (_robotPort.Get()) and its webcam
            // (_webCamPort.QueryFrame()), and drive it (_robotPort.CreateDriveDirect(right, left)).
        }
    }
}
