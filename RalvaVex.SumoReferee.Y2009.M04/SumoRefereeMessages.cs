using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Robotics.RalvaVex.SumoReferee
{
    /// <summary>
    /// Get the referee state
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<SumoRefereeState, Fault>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Get()
        {
        }
    }

    /// <summary>
    /// Subscribe to the referee notifications
    /// </summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Subscribe()
        {
        }
    }

    /// <summary>
    /// Register a player manifest for each slot
    /// </summary>
    public class RegisterPlayers : Update<RegisterPlayersRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RegisterPlayers()
        {
        }
    }

    /// <summary>
    /// A player announces itself to the referee
    /// </summary>
    public class PlayerAnnounce : Update<PlayerInformation, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PlayerAnnounce()
        {
        }
    }

    /// <summary>
    /// Start a match
    /// </summary>
    public class StartMatch : Update<StartMatchRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StartMatch()
        {
        }
    }

    /// <summary>
    /// End the match
    /// </summary>
    public class EndMatch : Update<EndMatchRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndMatch()
        {
        }
    }

    /// <summary>
    /// Start a round
    /// </summary>
    public class StartRound : Update<StartRoundRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StartRound()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public StartRound(StartRoundRequest body) : base(body)
        {
        }
    }

    /// <summary>
    /// End a round
    /// </summary>
    public class EndRound : Update<EndRoundRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EndRound()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EndRound(EndRoundRequest body) : base(body)
        {
        }
    }

    /// <summary>
    /// The time left in the round
    /// </summary>
    public class TimeUpdate : Update<TimeUpdateRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TimeUpdate()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TimeUpdate(TimeUpdateRequest body) : base(body)
        {
        }
    }
}
