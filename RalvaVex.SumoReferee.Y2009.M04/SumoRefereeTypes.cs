namespace Microsoft.Robotics.RalvaVex.SumoReferee
{
    using System;
    using System.Collections.Generic;

    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using Microsoft.Robotics.PhysicalModel.Proxy;

    /// <summary>
    /// A slot class which saves a list of player info.
    /// </summary>
    [DataContract]
    public class Slot : IComparable<Slot>
    {
        private int slotNumber;
        private string entityName;
        private string robotService;
        private string cameraService;
        private PlayerInformation player;
        private List<ServiceInfoType> attachedPlayerService;

        /// <summary>
        /// Constructor of Slot
        /// </summary>
        public Slot()
        {
            // The list is created here so callers can add services to a new slot without a null
            // check. The setter can still replace it with another list or with null.
            this.attachedPlayerService = new List<ServiceInfoType>();
        }

        /// <summary>
        /// Slot Number
        /// </summary>
        [DataMember]
        public int Number
        {
            get { return this.slotNumber; }
            set { this.slotNumber = value; }
        }

        /// <summary>
        /// Robot Entity Name in Simulation
        /// </summary>
        [DataMember] 
        public string Entity 
        {
            get { return this.entityName; }
            set { this.entityName = value; }
        }

        /// <summary>
        /// Robot Service Name
        /// </summary>
        [DataMember] 
        public string RobotService
        {
            get { return this.robotService; }
            set { this.robotService = value; }
        }

        /// <summary>
        /// Camera Service Name
        /// </summary>
        [DataMember] 
        public string CameraService
        {
            get { return this.cameraService; }
            set { this.cameraService = value; }
        }

        /// <summary>
        /// Player Information
        /// </summary>
        [DataMember] 
        public PlayerInformation Player
        {
            get { return this.player; }
            set { this.player = value; }
        }

        /// <summary>
        /// Accosciated Services with Slot
        /// </summary>
        internal List<ServiceInfoType> AttachedPlayerService
        {
            // This property has no DataMember attribute, so it is not part of the serialized
            // contract. Its contents stay with this service instance.
            get { return this.attachedPlayerService; }
            set { this.attachedPlayerService = value; }
        }

        #region IComparable Members

        /// <summary>
        /// Compare two slots
        /// </summary>
        /// <param name="other">Other slot to compare</param>
        /// <returns>Compare number</returns>
        public int CompareTo(Slot other)
        {
            // The sign of the difference orders slots by ascending number. For example, slot 2
            // against slot 5 gives -3, so slot 2 sorts first. A null other throws
            // NullReferenceException instead of ordering before this slot.
            return this.slotNumber - other.slotNumber;
        }

        #endregion
    }
    /// <summary>
    /// SumoReferee State
    /// </summary>
    [DataContract]
    public class SumoRefereeState
    {
        /// <summary>
        /// Slot implements IComparable&lt;Slot&gt;, so Array.Sort on this array puts the slots in
        /// ascending Number order.
        /// </summary>
        Slot[] slots;
        Match match;

        /// <summary>
        /// Slots
        /// </summary>
        [DataMember]
        public Slot[] Slots 
        {
            get { return this.slots; } 
            set { this.slots = value; } 
        }

        /// <summary>
        /// Match Information
        /// </summary>
        [DataMember]
        public Match Match
        {
            get { return match; }
            set { this.match = value; }
        }
    }

    /// <summary>
    /// Player Information
    /// </summary>
    [DataContract]
    public class PlayerInformation
    {
        string playerName;
        string APIkey;
        string icUser;
        byte[] picture;
        string service;
        int slot;

        /// <summary>
        /// Player Name
        /// </summary>
        [DataMember, DataMemberConstructor]
        public string Name
        {
            get { return playerName; }
            set { playerName = value; }
        }

        /// <summary>
        /// APIKey
        /// </summary>
        [DataMember, DataMemberConstructor]
        public string ApiKey
        {
            get { return APIkey; }
            set { APIkey = value; }
        }

        /// <summary>
        /// IC User
        /// </summary>
        [DataMember, DataMemberConstructor]
        public string ICUser
        {
            get { return icUser;  }
            set { this.icUser = value; }
        }

        /// <summary>
        /// Picture (Blob)
        /// </summary>
        [DataMember, DataMemberConstructor]
        public byte[] Picture
        {
            get { return picture; }
            set { picture = value; }
        }

        /// <summary>
        /// Service (Handle)
        /// </summary>
        [DataMember, DataMemberConstructor]
        public string Service
        {
            get { return service; }
            set { service = value; }
        }

        /// <summary>
        /// Slot (Will be assigned by the referee)
        /// </summary>
        [DataMember]
        public int Slot      
        {
            // Slot is not marked DataMemberConstructor, so the generated constructor does not take
            // it. It is filled in afterwards, unlike the other player fields.
            get { return slot; }
            set { slot = value; }
        }
    }

    /// <summary>
    /// Register Players
    /// </summary>
    [DataContract]
    public class RegisterPlayersRequest
    {
        string[] playerManifests;

        /// <summary>
        /// PlayerManifests
        /// </summary>
        [DataMember, DataMemberConstructor]
        public string[] PlayerManifests
        {
            get { return playerManifests; }
            set { playerManifests = value; }
        }
    }

    /// <summary>
    /// Start Match
    /// </summary>
    [DataContract]
    public class StartMatchRequest
    {
        bool qualify;

        /// <summary>
        /// Qualify
        /// </summary>
        [DataMember, DataMemberConstructor]
        public bool Qualify
        {
            get { return qualify; }
            set { qualify = value; }
        }
    }

    /// <summary>
    /// Match Information
    /// </summary>
    [DataContract]
    public class Match
    {
        /// <summary>
        /// This starts at 0 until assigned, so a match that has not begun has a current round of 0.
        /// </summary>
        int currentRound;
        Round[] rounds;
        bool isQualification;
        /// <summary>
        /// A DateTime cannot be null, so before it is assigned this reads as DateTime.MinValue, not
        /// as an absent value.
        /// </summary>
        DateTime startTime;
        /// <summary>
        /// EndTime stays DateTime.MinValue until the match is given an end time, so an
        /// earlier-than-StartTime value means it has not been set.
        /// </summary>
        DateTime endTime;
        
        /// <summary>
        /// Current round number
        /// </summary>
        [DataMember]
        public int CurrentRound
        {
            get { return currentRound; }
            set { currentRound = value; }
        }

        /// <summary>
        /// Overall round result up to current round
        /// </summary>
        [DataMember]
        public Round[] Rounds 
        {
            get { return rounds; }
            set { rounds = value; }
        }

        /// <summary>
        /// Is Qualification
        /// </summary>
        [DataMember]
        public bool Qualification
        {
            get { return isQualification; }
            set { isQualification = value; }
        }

        /// <summary>
        /// Match start time
        /// </summary>
        [DataMember]
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// Match End Time
        /// </summary>
        [DataMember]
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
    }

    /// <summary>
    /// Round Information
    /// </summary>
    [DataContract]
    public class Round
    {
        int number;
        long duration;
        /// <summary>
        /// Each entry is a slot number, matched against Slot.Number and PlayerInformation.Slot, not
        /// an index into the Slots array.
        /// </summary>
        int[] winners;

        /// <summary>
        /// Number
        /// </summary>
        [DataMember]
        public int Number
        {
            get { return this.number; }
            set { number = value; }
        }

        /// <summary>
        /// Round Duration
        /// </summary>
        [DataMember]
        public long Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        /// <summary>
        /// Winners Slot
        /// </summary>
        [DataMember]
        public int[] Winners
        {
            get { return winners; }
            set { winners = value; }
        }
    }


    /// <summary>
    /// SumoReferee Operations PortSet
    /// </summary>
    [ServicePort]
    public class SumoRefereeOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop,
                                                Get, Subscribe,
                                                RegisterPlayers,
                                                PlayerAnnounce,
                                                StartMatch, EndMatch,
                                                StartRound, EndRound,
                                                TimeUpdate>
    {
    }

    /// <summary>
    /// Start Round
    /// </summary>
    [DataContract]
    public class StartRoundRequest : RoundBaseRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StartRoundRequest()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public StartRoundRequest(Round round) : base(round)
        {
        }
    }

    /// <summary>
    /// End Match
    /// </summary>
    [DataContract]
    public class EndMatchRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndMatchRequest()
        {
        }
    }

    /// <summary>
    /// End Round
    /// </summary>
    [DataContract]
    public class EndRoundRequest : RoundBaseRequest
    {
        /// <summary>
        /// As with Round.Winners, each entry is a slot number rather than a position in an array.
        /// </summary>
        int[] winners;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndRoundRequest()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EndRoundRequest(Round round, int[] winners) : base(round)
        {
            // The caller's array is kept as the same reference and is not copied. Later changes to
            // that array show through Winners.
            this.winners = winners;
        }
        
        /// <summary>
        /// Winners
        /// </summary>
        [DataMember]
        public int[] Winners
        {
            get { return this.winners; }
            set { this.winners = value; }
        }
    }

    /// <summary>
    /// Time Update
    /// </summary>
    [DataContract]
    public class TimeUpdateRequest
    {
        /// <summary>
        /// Seconds remaining are kept as a double, so fractions of a second pass through unchanged.
        /// </summary>
        double remainSeconds;

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeUpdateRequest()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeUpdateRequest(double remainSeconds)
        {
            this.remainSeconds = remainSeconds;
        }

        /// <summary>
        /// Remain Seconds to End
        /// </summary>
        [DataMember]
        public double RemainSeconds
        {
            get { return remainSeconds; }
            set { remainSeconds = value; }
        }
    }
   
    /// <summary>
    /// SumoReferee Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// DSS Contract Identifier for SumoReferee
        /// </summary>
        [DataMember]
        public const string Identifier = "http://www.robochamps.com/referee/2009/04/sumo.html";
    }

    /// <summary>
    /// Base request carrying a round
    /// </summary>
    [DataContract]
    public class RoundBaseRequest
    {
        Round round;

        /// <summary>
        /// Constructor
        /// </summary>
        public RoundBaseRequest()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RoundBaseRequest(Round round)
        {
            // The Round instance is kept as the same reference, so edits to it after the request
            // is built also change this request's Round.
            this.round = round;
        }

        /// <summary>
        /// Round
        /// </summary>
        [DataMember]
        public Round Round
        {
            get { return this.round; }
            set { this.round = value; }
        }
    }
}
