/*
 * Runs a two-robot sumo match of three timed rounds in a simulation environment, acting as referee
 * between player services and the environment partner. At startup it groups the robot and camera
 * partners into numbered slots before opening its port. RegisterPlayers loads one player manifest
 * per slot, rewired to that slot's robot and camera, and each loaded player must announce itself
 * before StartMatch is accepted. Each StartRound resets and arms the environment and activates a
 * per-round interleave, which a robot-out notification, the 60-second limit or an EndRound tears
 * down. EndRound records the duration and winners and chains to the next StartRound or to
 * EndMatch. In qualification mode the match is recorded, and EndMatch scores slot 2, submits the
 * result to a web service and saves a local XML copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using drive = Microsoft.Robotics.Services.Drive.Proxy;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Robotics.RalvaVex.Sumo.Proxy;
using submanager = Microsoft.Dss.Services.SubscriptionManager;
using RefereeWS = Microsoft.Robotics.RalvaVex.SumoReferee.WebService;
using System.ServiceModel;
using Microsoft.Dss.Services.ManifestLoader;
using Microsoft.Dss.Core.Manifest;
using Microsoft.Dss.Services.Directory;
using Microsoft.Dss.Services.MountService;
using W3C.Soap;
using System.Xml;
using IrBot = Microsoft.Robotics.Services.IRobot.Lite.Proxy;
using xcam = Microsoft.Robotics.Services.WebCam.Proxy;

namespace Microsoft.Robotics.RalvaVex.SumoReferee
{
    /// <summary>
    /// Implementation class for SumoRefereeService
    /// </summary>
    [DisplayName("Sumo Challenge Referee")]
    [Description("The Sumo Challenge Referee Service")]
    [Contract(Contract.Identifier)]
    public class SumoRefereeService : DsspServiceBase
    {
        // Challenge Name
        public const string ChallengeName = "ICSUMOCHALLENGE";

        // Partner name parts of the slots
        private const string SlotPrefix = "Slot";
        /// <summary>
        /// Slot partner names are SlotPrefix, then one of these one-letter suffixes, then the slot
        /// number, as in SlotR1 or SlotC2; StartIterator skips the suffix by position, so the
        /// suffix must stay exactly one character long.
        /// </summary>
        private const string RobotSuffix = "R";
        private const string CameraSuffix = "C";

        // Round settings
        private const int RoundCount = 3;
        private const double RoundDuration = 60d;
        private const int TimerInterval = 200;

        private const string LocalhostPrefix = "http://localhost/";

        // Qualified name of the simulation entity partner
        private static XmlQualifiedName EntityXmlQualifiedName = new XmlQualifiedName("Entity", "http://schemas.microsoft.com/robotics/2006/04/simulation.html");

        // References to other services
        [ServiceState]
        private SumoRefereeState _state = new SumoRefereeState();
        [ServicePort("/SumoReferee", AllowMultipleInstances = false)]
        private SumoRefereeOperations _mainPort = new SumoRefereeOperations();
        /// <summary>
        /// Every SendNotification goes through this subscription manager to all current
        /// subscribers; SubscribeHandler also uses it to send to one new subscriber only.
        /// </summary>
        [SubscriptionManagerPartner]
        private submanager.SubscriptionManagerPort _subMgrPort = new submanager.SubscriptionManagerPort();
        [Partner("ManifestLoader", Contract = "http://schemas.microsoft.com/xw/2004/10/manifestloader.html", CreationPolicy = PartnerCreationPolicy.UseExisting)]
        private ManifestLoaderPort _manifestLoader = new ManifestLoaderPort();
        [Partner("Environment", Contract = "http://www.robochamps.com/environments/2009/04/sumo.html", CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private SumoSimulationOperations _environment = new SumoSimulationOperations();
        /// <summary>
        /// Target of the environment subscription made at the end of StartIterator; StartRound
        /// empties it before each round, and the round interleave listens on it for RobotOut.
        /// </summary>
        private SumoSimulationOperations _environmentNotify = new SumoSimulationOperations();

        //References to refree control operations at slots
        [Partner("SlotR1", Contract = IrBot.Contract.Identifier, Optional = false, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        IrBot.IRobotLiteOperations _slot1Robot = new IrBot.IRobotLiteOperations();
        [Partner("SlotC1", Contract = xcam.Contract.Identifier, Optional = false, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        xcam.WebCamOperations _slot1Camera = new xcam.WebCamOperations();
        [Partner("SlotR2", Contract = IrBot.Contract.Identifier, Optional = false, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        IrBot.IRobotLiteOperations _slot2Robot = new IrBot.IRobotLiteOperations();
        [Partner("SlotC2", Contract = xcam.Contract.Identifier, Optional = false, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        xcam.WebCamOperations _slot2Camera = new xcam.WebCamOperations();

        // For tracking the start of the round button is clicked (to calculate the total time of each round)
        DateTime _startTime = DateTime.MinValue;
        /// <summary>
        /// Both ports are in the round interleave's teardown group: a message on _endRoundPort only
        /// tears the interleave down, while one on _endMatchPort means the 60-second limit passed
        /// and leads to an EndRound with no winner. StartRound clears both, so a signal left over
        /// from a previous round cannot end the new one.
        /// </summary>
        Port<EmptyValue> _endRoundPort = new Port<EmptyValue>();
        Port<EmptyValue> _endMatchPort = new Port<EmptyValue>();

        // set to true if qualification, false otherwise
        bool _isQualification = false;

        // interleave for current round:
        Interleave _currentRoundInterleave;

        // Service name used to uniquely identify a session
        string _sessionKey;

        /// <summary>
        /// Default Service Constructor
        /// </summary>
        public SumoRefereeService(DsspServiceCreationPort creationPort) : 
                base(creationPort)
        {
        }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            // Listen on the main port for requests and call the appropriate handler.
            SpawnIterator(StartIterator);
        }

        /// <summary>
        /// Builds _state.Slots from the declared partners before the main port opens, so handlers
        /// never see an unset slot array; a robot partner that cannot be resolved in the directory
        /// shuts the service down instead.
        /// </summary>
        IEnumerator<ITask> StartIterator()
        {
            // Look for any partner services of type IrBot and save URIs for future use
            Dictionary<int, Slot> slots = new Dictionary<int, Slot>();
            // The dictionary merges the robot and camera partners that share a slot number into
            // one Slot, and the list keeps each distinct Slot once for sorting.
            List<Slot> slotList = new List<Slot>();
            foreach (PartnerType partner in ServiceInfo.PartnerList)
            {
                if (partner.Name.Name.StartsWith(SlotPrefix) == false)
                    continue;

                // Skips the prefix plus the one-letter suffix, so SlotR1 and SlotC1 both give slot
                // 1; a name without a number after the suffix makes int.Parse throw.
                int slotNumber = int.Parse(partner.Name.Name.Substring(SlotPrefix.Length + 1));

                Slot slot = null;
                if (!slots.TryGetValue(slotNumber, out slot))
                {
                    slot = new Slot();
                    slot.Number = slotNumber;
                    slots.Add(slotNumber, slot);
                    slotList.Add(slot);
                }

                // Only the robot partner is resolved further, because the simulation entity it
                // drives is needed to tell which robot left the ring.
                if(partner.Contract == IrBot.Contract.Identifier)
                {
                    slot.RobotService = partner.Service;
                    // The directory query returns the running service's record, whose partner list
                    // includes the simulation entity the robot is bound to.
                    Query resolveQuery = new Query(new QueryRequestType(new ServiceInfoType(partner.Contract, partner.Service)));
                    DirectoryPort.Post(resolveQuery);

                    ServiceInfoType resolvedPartner = null;
                    yield return Arbiter.Choice(
                        resolveQuery.ResponsePort,
                        delegate(QueryResponseType success)
                        {
                            // Only a single matching record is accepted; zero or several leave
                            // resolvedPartner null.
                            if (success.RecordList.Length == 1)
                            {
                                resolvedPartner = success.RecordList[0];
                            }
                        },
                        CommonFailureHandler);

                    // A failed query reaches CommonFailureHandler and also leaves resolvedPartner
                    // null, so any failure to resolve stops the service here before base.Start
                    // opens the main port.
                    if (resolvedPartner == null)
	                {
                        Shutdown();
		                yield break;
	                }

                    // Looks the Entity partner up by its qualified simulation name within the
                    // resolved robot's own partner list.
                    PartnerType resolvedEntity = FindPartner(SumoRefereeService.EntityXmlQualifiedName, resolvedPartner.PartnerList);
                    if (resolvedEntity.Service.StartsWith("http://localhost/"))
                    {
                        // Stripping the local-host prefix leaves the bare entity name, which
                        // CheckIfRobotOut compares with RobotOut.Body.Name; an entity outside that
                        // prefix leaves slot.Entity unset, so its robot is never matched.
                        slot.Entity = (resolvedEntity.Service.Substring("http://localhost/".Length));
                    }
                }
                else if(partner.Contract == xcam.Contract.Identifier)
                {
                    slot.CameraService = partner.Service;
                }
            }

            // Sorting uses the Slot type's own comparison; RegisterPlayers pairs manifest i with
            // _state.Slots[i], so this order decides which manifest drives which robot.
            slotList.Sort();
            _state.Slots = slotList.ToArray();

            // Opening the main port only now means no request is handled before the slot array
            // exists.
            base.Start();
            // Environment notifications, such as RobotOut, now arrive on _environmentNotify.
            _environment.Subscribe(_environmentNotify);
            yield break;
        }

        #region DSSP HANDLERS

        /// <summary>
        /// Handles Drop requests
        /// </summary>
        /// <param name="drop">the drop request message</param>
        /// <returns>Indicating that the service has been dopped</returns>
        [ServiceHandler(ServiceHandlerBehavior.Teardown)]
        public IEnumerator<ITask> DropHandler(DsspDefaultDrop drop)
        {
            // Tears down an active round interleave so its timer stops rescheduling itself before
            // the service goes away.
            _endRoundPort.Post(EmptyValue.SharedInstance);
            DefaultDropHandler(drop);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> SubscribeHandler(Subscribe subscribe)
        {
            // Once the subscription succeeds, the new subscriber is sent a PlayerAnnounce for each
            // player already seated, so a late subscriber learns players announced earlier.
            yield return Arbiter.Choice(
                SubscribeHelper(_subMgrPort, subscribe.Body, subscribe.ResponsePort),
                delegate(SuccessResult success) {
                    foreach (Slot slot in _state.Slots)
                    {
                        if (slot.Player != null)
                        {
                            // Sent to this subscriber alone, not broadcast, so existing
                            // subscribers get no duplicates.
                            SendNotificationToTarget<PlayerAnnounce>(subscribe.Body.Subscriber, _subMgrPort, slot.Player);
                        }
                    }
                },
                delegate(Exception oex) {
                    LogError(oex);
                });
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> RegisterPlayersHandler(RegisterPlayers registerPlayers)
        {
            // Exactly one manifest per slot is required; with two slots, one or three manifests
            // are rejected before anything is reset.
            if(registerPlayers.Body.PlayerManifests.Length != _state.Slots.Length)
            {
                registerPlayers.ResponsePort.Post(
                    Fault.FromCodeSubcodeReason(
                        FaultCodes.Sender,
                        DsspFaultCodes.OperationFailed,
                        "You must provide player manifest for each slot"
                    )
                );
                yield break;
            }

            // Start by resetting everything
            foreach(Slot slot in _state.Slots)
            {
                // Registering again starts from scratch: players are unseated, and every service
                // started by an earlier registration is sent a Drop.
                slot.Player = null;
                foreach(ServiceInfoType attachedPlayerService in slot.AttachedPlayerService)
                {
                    // The attached service's type is unknown here, so a generic forwarder carries
                    // the Drop.
                    Port<DsspOperation> port = ServiceForwarderUnknownType(new Uri(attachedPlayerService.Service));
                    port.Post(DsspDefaultDrop.Instance);
                }

                slot.AttachedPlayerService.Clear();
            }

            // Load new manifests
            for(int i = 0; i < registerPlayers.Body.PlayerManifests.Length; i++)
            {
                // Each manifest URI is read through the mount service; a Get on it should return
                // the parsed manifest.
                MountServiceOperations mountService = ServiceForwarder<MountServiceOperations>(registerPlayers.Body.PlayerManifests[i]);
                DsspDefaultGet getRequest = new DsspDefaultGet();
                mountService.Post(getRequest);
                ManifestType manifest = null;
                yield return Arbiter.Choice(
                    getRequest.ResponsePort,
                    delegate(Fault failure) { CommonFailureHandler(failure); },
                    delegate(object success)
                    {
                        manifest = success as ManifestType;
                    });
                // A fault or a reply that is not a ManifestType both end here; slots before i stay
                // loaded, while this slot and later ones have no player services.
                if(manifest == null)
                {
                    registerPlayers.ResponsePort.Post(
                        Fault.FromCodeSubcodeReason(
                            FaultCodes.Sender,
                            DsspFaultCodes.OperationFailed,
                            "Unable to find player manifest : " + registerPlayers.Body.PlayerManifests[i]
                        )
                    );
                    yield break;
                }

                // Rewires the manifest's partners to this referee and to slot i's own robot and
                // camera, so the player loaded for slot i can only drive its own robot.
                foreach (ServiceRecordType service in manifest.CreateServiceList)
                {
                    foreach (PartnerType p in service.PartnerList)
                    {
                        if (p.Contract == Contract.Identifier)
                        {
                            p.Service = ServiceInfo.Service;
                        }
                        else if (p.Contract == IrBot.Contract.Identifier)
                        {
                            p.Service = _state.Slots[i].RobotService;
                        }
                        else if (p.Contract == xcam.Contract.Identifier)
                        {
                            p.Service = _state.Slots[i].CameraService;
                        }
                    }
                }

                Insert insert = new Insert();
                insert.Body.Manifest = manifest;
                // The manifest loader creates the manifest's services and reports one result per
                // created service.
                _manifestLoader.Post(insert);
                InsertResponseType insertResponse = null;
                yield return Arbiter.Choice(
                    insert.ResponsePort,
                    delegate(InsertResponseType success)
                    {
                        insertResponse = success;
                    },
                    CommonFailureHandler);
                // A failed insert faults the whole request after the earlier slots have already
                // been loaded.
                if (insertResponse == null)
                {
                    registerPlayers.ResponsePort.Post(
                        Fault.FromCodeSubcodeReason(
                            FaultCodes.Sender,
                            DsspFaultCodes.OperationFailed,
                            "Unable to load player manifest : " + registerPlayers.Body.PlayerManifests[i]
                        )
                    );
                    yield break;
                }

                // Save all new services
                foreach(CreateResultType item in insertResponse.CreateResultList)
                {
                    // Only services created successfully are kept; PlayerAnnounceHandler matches
                    // announcements against this list.
                    if(item.Result)
                    {
                        _state.Slots[i].AttachedPlayerService.Add(item.Info);
                    }
                }
            }

            // Success is posted only after every manifest has been read, rewired and inserted.
            registerPlayers.ResponsePort.Post(DefaultUpdateResponseType.Instance);
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> PlayerAnnounceHandler(PlayerAnnounce playerAnnounce)
        {
            // look for the slot that started this player
            foreach(Slot slot in _state.Slots)
            {
                // A player is seated in the slot whose attached services include the announcing
                // service URI; with no match the loop falls through to the fault below.
                if(
                    (slot.AttachedPlayerService != null)
                    && (slot.AttachedPlayerService.Exists(delegate(ServiceInfoType serviceInfo) { return serviceInfo.Service == playerAnnounce.Body.Service; }))
                    )
                {
                    // The announcement body is stored and stamped with the slot number, and the
                    // broadcast below carries that number to subscribers.
                    slot.Player = playerAnnounce.Body;
                    playerAnnounce.Body.Slot = slot.Number;
                    playerAnnounce.ResponsePort.Post(DefaultUpdateResponseType.Instance);
                    SendNotification<PlayerAnnounce>(_subMgrPort, playerAnnounce);
                    yield break;
                }
            }

            // Reached when the announcing service was not started by any slot's manifest.
            playerAnnounce.ResponsePort.Post(
                Fault.FromCodeSubcodeReason(
                    FaultCodes.Receiver,
                    DsspFaultCodes.InsufficientResources,
                    "No slot available for this player"
                )
            );
        }

        /// <summary>
        /// Handles start of a new match
        /// </summary>
        /// <param name="startMatch"></param>
        /// <returns></returns>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> StartMatchHandler(StartMatch startMatch)
        {
            // Make sure every slot has a registered player
            foreach (Slot slot in _state.Slots)
            {
                // Every slot must have an announced player; one missing player rejects the match
                // before any state changes.
                if (slot.Player == null)
                {
                    startMatch.ResponsePort.Post(Fault.FromCodeSubcodeReason(
                            FaultCodes.Sender,
                            DsspFaultCodes.OperationFailed,
                            "Not enough players to start the match"));
                    yield break;
                }
            }

            //Check whether we start the recording operation
            _isQualification = startMatch.Body.Qualify;

            // Qualification needs a recording; every failure below clears the flag again, so a
            // rejected start leaves the service out of qualification mode.
            if(_isQualification)
            {
                //Check for the second player's API Key
                if (_state.Slots.Length != 2 || string.IsNullOrEmpty(_state.Slots[1].Player.ApiKey))
                {
                    _isQualification = false;
                    startMatch.ResponsePort.Post(Fault.FromCodeSubcodeReason(
                        FaultCodes.Sender,
                        DsspFaultCodes.OperationFailed,
                        "Player2 API Key is not provided"));
                    yield break;
                }

                //Create a random session key
                _sessionKey = Guid.NewGuid().ToString();

                //Setup the recording operation
                bool success = false;

                // The environment starts recording the match; the session key created above later
                // names both the recording and the submitted entry.
                yield return Arbiter.Choice(
                    _environment.StartRecording(),
                    delegate(DefaultUpdateResponseType ms)
                    {
                        success = true;
                    },
                    CommonFailureHandler);

                if (!success)
                {
                    _isQualification = false;
                    startMatch.ResponsePort.Post(Fault.FromCodeSubcodeReason(
                        FaultCodes.Sender,
                        DsspFaultCodes.OperationFailed,
                        "Cannot start recording"));
                    yield break;
                }
            }

            // A new Match replaces the previous one, with three rounds numbered 1 to 3 and round 1
            // current.
            _state.Match = new Match();
            _state.Match.Qualification = startMatch.Body.Qualify;
            _state.Match.Rounds = new Round[3];
            for (int i = 0; i < _state.Match.Rounds.Length; i++)
            {
                _state.Match.Rounds[i] = new Round();
                _state.Match.Rounds[i].Number = (i+1);
            }
            _state.Match.CurrentRound = 1;

            _state.Match.StartTime = DateTime.Now;
            // Posted to the service's own port, StartRound waits until this exclusive handler
            // finishes; the StartMatch reply and notification go out before round 1 actually
            // begins.
            _mainPort.Post(new StartRound(new StartRoundRequest(_state.Match.Rounds[0])));
            startMatch.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification<StartMatch>(_subMgrPort, startMatch);
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> EndMatchHandler(EndMatch endMatch)
        {
            _state.Match.EndTime = DateTime.Now;
            if(_isQualification)
            {
                bool success = false;
                // Names the recording ChallengeName, API key and session key joined by hyphens
                // with a .plb extension, the same name later sent as PlaybackFileName.
                string fileName = string.Format("{0}-{1}-{2}.plb", ChallengeName, _state.Slots[1].Player.ApiKey, _sessionKey);
                yield return Arbiter.Choice(
                    _environment.StopRecording(fileName),
                    delegate(DefaultUpdateResponseType ms)
                    {
                        success = true;
                    },
                    CommonFailureHandler);

                if(!success)
                {
                    endMatch.ResponsePort.Post(Fault.FromCodeSubcodeReason(
                        FaultCodes.Sender,
                        DsspFaultCodes.OperationFailed,
                        "Cannot stop recording"));
                    yield break;
                }

                // Calculate performance score
                int roundWon = 0;
                // Metric1 counts only rounds whose sole winner is slot 2; draws, timeouts and slot
                // 1 wins add nothing, so scores range from 0 to 3.
                foreach(Round round in _state.Match.Rounds)
                {
                    if (round.Winners.Length == 1 && round.Winners[0] == 2)
                    {
                        roundWon++;
                    }
                }

                // Send results to the challenge server
                RefereeWS.ChallengeData challengeData = new RefereeWS.ChallengeData();
                challengeData.APIKey = _state.Slots[1].Player.ApiKey;
                challengeData.ICUser = _state.Slots[1].Player.ICUser;
                challengeData.StartTime = _state.Match.StartTime;
                challengeData.EndTime = _state.Match.EndTime;
                challengeData.PlaybackFileName = fileName;
                challengeData.SessionKey = string.Format("{0}-{1}", ChallengeName, _sessionKey); ;
                challengeData.Metric1 = roundWon;
                // Durations are stored in ticks of 100 nanoseconds; a 45-second round gives
                // 450,000,000, which Convert.ToInt32 accepts.
                challengeData.Metric2 = Convert.ToInt32(_state.Match.Rounds[0].Duration);
                challengeData.Metric3 = Convert.ToInt32(_state.Match.Rounds[1].Duration);
                challengeData.Metric4 = Convert.ToInt32(_state.Match.Rounds[2].Duration);
                // Submission errors are caught and logged inside SubmitEntry, so the EndMatch
                // reply below follows whether or not submission succeeded.
                SubmitEntry(challengeData);
            }
            
            endMatch.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification<EndMatch>(_subMgrPort, endMatch);
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> StartRoundHandler(StartRound startRound)
        {
            // Reset the environment
            yield return Arbiter.Choice(
                _environment.Reset(),
                delegate(DefaultUpdateResponseType ms) {  },
                CommonFailureHandler);

            // Wait until we have nothing in the port
            foreach(IPortReceive p in _environmentNotify.Ports)
            {
                // Drops notifications left over from the previous round or from the reset, so a
                // stale RobotOut cannot end the new round.
                p.Clear();
            }
            // A 3-second pause lets the reset environment settle before the round starts.
            yield return Arbiter.Receive(false, TimeoutPort(3000), delegate(DateTime now){ });

            // Reset flags
            _endRoundPort.Clear();
            _endMatchPort.Clear();
            // Round time is measured from here: UpdateTimer counts down from it and
            // EndRoundHandler derives the duration from it. The interleave built next fires at
            // most one teardown receiver, so only the first of robot-out, time-limit or end-round
            // stops the round, while the 200 ms timer receiver handles one tick and is re-added by
            // UpdateTimer.
            _startTime = DateTime.Now;

            // Start a thread that will interleave all the current round's operations:
            _currentRoundInterleave = Arbiter.Interleave(
                new TeardownReceiverGroup(
                    Arbiter.ReceiveWithIterator<RobotOut>(false, _environmentNotify, delegate(RobotOut robotOut){ return CheckIfRobotOut(robotOut); }),
                    Arbiter.ReceiveWithIterator<EmptyValue>(false, _endMatchPort, delegate(EmptyValue empty){ return EndMatch(empty); }),
                    Arbiter.Receive(false, _endRoundPort, delegate(EmptyValue empty){ })
                ),
                new ExclusiveReceiverGroup(
                    Arbiter.ReceiveWithIterator<DateTime>(false, TimeoutPort(200), delegate(DateTime now){ return UpdateTimer(now); })
                ),
                new ConcurrentReceiverGroup()
            );

            // And activate it:
            Activate(_currentRoundInterleave);

            // Light button 1:
            yield return Arbiter.Choice(
                _environment.PushButton(Button.Play),
                delegate(DefaultSubmitResponseType ms) { },
                CommonFailureHandler);

            // Arm environment
            yield return Arbiter.Choice(
                _environment.Arm(),
                delegate(DefaultUpdateResponseType ms) { },
                CommonFailureHandler);

            // Wait for a few seconds before allowing robots to move:
            yield return Arbiter.Receive(false, TimeoutPort(1000), delegate(DateTime now) { });

            // Push button 2:
            yield return Arbiter.Choice(
                _environment.PushButton(Button.None),
                delegate(DefaultSubmitResponseType ms) { },
                CommonFailureHandler);

            // The reply follows the Play button, arming and a 1-second pause, so robots may move
            // only after StartRound completes.
            startRound.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification<StartRound>(_subMgrPort, startRound);
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> EndRoundHandler(EndRound endRound)
        {
            // Light button 3:
            _environment.PushButton(Button.Advance);

            // Signal end of round
            _endRoundPort.Post(EmptyValue.SharedInstance);

            // Update round properties
            _state.Match.Rounds[_state.Match.CurrentRound - 1].Duration = ((TimeSpan)(DateTime.Now - _startTime)).Ticks;
            // Winners come from the request: one slot number for a robot-out win, or an empty
            // array for a timeout or an unmatched robot; the duration set just above is the tick
            // count since _startTime.
            _state.Match.Rounds[_state.Match.CurrentRound - 1].Winners = endRound.Body.Winners;

            // Wait for a few seconds before resetting the board:
            yield return Arbiter.Receive(false, TimeoutPort(1000), delegate(DateTime now) { });

            // Push button 2:
            yield return Arbiter.Choice(
                _environment.PushButton(Button.None),
                delegate(DefaultSubmitResponseType ms) { },
                CommonFailureHandler);

            // Replies before the 3-second pause, so the caller is not held while the board
            // settles.
            endRound.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification<EndRound>(_subMgrPort, endRound);

            // Wait for a few seconds before starting a new round if one is needed:
            yield return Arbiter.Receive(false, TimeoutPort(3000), delegate(DateTime now){ });

            // With three rounds, ending round 1 or 2 moves CurrentRound to 2 or 3 and starts that
            // round; ending round 3 ends the match.
            if (_state.Match.CurrentRound < _state.Match.Rounds.Length)
            {
                // Start next round;
                _state.Match.CurrentRound += 1;
                _mainPort.Post(new StartRound(new StartRoundRequest(_state.Match.Rounds[_state.Match.CurrentRound - 1])));
            }
            else
            {
                //End the match
                _mainPort.Post(new EndMatch());
            }
            yield break;
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> TimeUpdateHandler(TimeUpdate timeUpdate)
        {
            // Passes each remaining-time value from UpdateTimer on to subscribers.
            timeUpdate.ResponsePort.Post(DefaultUpdateResponseType.Instance);
            SendNotification<TimeUpdate>(_subMgrPort, timeUpdate);
            yield break;
        }
        #endregion

        #region HELPER ITERATORS
        /// <summary>
        /// Runs once per 200 ms tick while the round interleave is active; each tick either ends
        /// the round on timeout or publishes the remaining time and re-adds itself.
        /// </summary>
        IEnumerator<ITask> UpdateTimer(DateTime now)
        {
            TimeSpan elapsed = now - _startTime;
            // Past 60 seconds the teardown port is signalled, which leads to EndMatch and an
            // EndRound with no winner.
            if(elapsed.TotalSeconds > 60)
            {
                _endMatchPort.Post(new EmptyValue());
            }
            else
            {
                // Remaining time is 60 minus elapsed seconds; for example, 12.4 seconds elapsed
                // publishes 47.6.
                _mainPort.Post(new TimeUpdate(new TimeUpdateRequest(60 - elapsed.TotalSeconds)));
                // Reschedule timer
                _currentRoundInterleave.CombineWith(
                    Arbiter.Interleave(
                        new TeardownReceiverGroup(),
                        new ExclusiveReceiverGroup(
                            Arbiter.ReceiveWithIterator<DateTime>(false, TimeoutPort(200), delegate(DateTime time) { return UpdateTimer(time); })
                        ),
                        new ConcurrentReceiverGroup()
                    )
                );
            }
            yield break;
        }

        /// <summary>
        /// Ends the round when the environment reports a robot out, naming the other slot as winner
        /// when the robot's entity belongs to a slot.
        /// </summary>
        IEnumerator<ITask> CheckIfRobotOut(RobotOut robotOut)
        {
            bool matched = false;
            foreach (Slot slot in _state.Slots)
            {
                // Compared with the entity name found in StartIterator; a slot whose entity was
                // never set does not match here.
                if (slot.Entity == robotOut.Body.Name)
                {
                    matched = true;
                    // Slot 1 out gives winner 2, and any other slot number out gives winner 1.
                    _mainPort.Post(new EndRound(new EndRoundRequest(_state.Match.Rounds[_state.Match.CurrentRound - 1], new int[] { (slot.Number == 1) ? 2 : 1 })));
                }
            }
            if (!matched)
            {
                // A robot that matches no slot ends the round with no winner.
                _mainPort.Post(new EndRound(new EndRoundRequest(_state.Match.Rounds[_state.Match.CurrentRound - 1], new int[] { })));
            }
            yield break;
        }

        /// <summary>
        /// Despite its name, this handles the round time limit: it ends only the current round,
        /// with an empty winner list.
        /// </summary>
        IEnumerator<ITask> EndMatch(EmptyValue e)
        {
            _mainPort.Post(new EndRound(new EndRoundRequest(_state.Match.Rounds[_state.Match.CurrentRound - 1], new int[] { })));
            yield break;
        }

        /// <summary>
        /// Faults are only logged; callers detect failure through their own flags or null results.
        /// </summary>
        void CommonFailureHandler(Fault fault)
        {
            LogError(fault);
        }
        #endregion

        #region  CHALLENGE DATA SERVICE METHODS
        /// <summary>
        /// Submits the challenge data to the challenge server and keeps a local copy.
        /// </summary>
        /// <param name="cd"></param>
        protected void SubmitEntry(RefereeWS.ChallengeData cd)
        {
            //Check Date
            DateTime currentDate = DateTime.Now;
            //this will change upon depending on location and daylight savings
            currentDate = currentDate.ToUniversalTime();
            // The current time is converted to universal time before comparing with the fixed
            // cutoff; after the cutoff nothing is submitted and no local copy is written.
            if (currentDate.CompareTo(new DateTime(2009, 4, 1, 23, 59, 59, 999)) > 0)
            {
                LogError(LogGroups.Console, string.Format("The qualification period for this contest is over, your entry will not be submitted."));
                return;
            }

            try
            {
                // Send entry to ChallengeServer
                BasicHttpBinding binding = new BasicHttpBinding();
                EndpointAddress address = new EndpointAddress("http://www.challenge-server.example/WebServices/IC/SubmitChallengeData/SubmitChallengeData.asmx");
                ChannelFactory<RefereeWS.ISubmitChallengeDataSoap> cfactory = new ChannelFactory<RefereeWS.ISubmitChallengeDataSoap>(binding, address);
                RefereeWS.ISubmitChallengeDataSoap service = cfactory.CreateChannel();
                // The receipt returned by the web service is stored on the entry, so the local
                // copy below includes it when the call succeeded.
                string receipt = service.Submit2(cd);
                cd.ReceiptKey = receipt;
                LogInfo(LogGroups.Console, string.Format("Entry submitted. Your receipt key is {0}", receipt));
            }
            catch (Exception ex)
            {
                LogError(LogGroups.Console, string.Format("Error sending data to server : {0}", ex.Message));
            }
            finally
            {
                // Save serialized data in case of problem with submission
                object data = cd;
                // Runs after a success or a caught failure, so the entry is always saved locally,
                // named ChallengeName, API key and session key with an .RCE extension.
                SerializeObject(ChallengeName + "-" + cd.APIKey + "-" + _sessionKey + ".RCE", data);
            }
        }
        /// <summary>
        /// Writes the object as XML using its runtime type; any error is logged rather than thrown.
        /// </summary>
        protected void SerializeObject(string path, object o)
        {
            System.IO.FileStream file = null;
            try
            {
                // FileMode.Create overwrites an existing file of the same name.
                file = System.IO.File.Open(path, System.IO.FileMode.Create);
                System.Xml.Serialization.XmlSerializer xs =
                    new System.Xml.Serialization.XmlSerializer(o.GetType());
                xs.Serialize(file, o);
                file.Flush();
            }
            catch (Exception ex)
            {
                // Write failures are logged only, so a missing local copy shows up in the console
                // log alone.
                LogInfo(LogGroups.Console, string.Format("Error writing file : {0}", ex.Message));
            }
            finally
            {
                // Close the file
                if (file != null)
                    file.Close();
            }
        }
        #endregion
    }
}
