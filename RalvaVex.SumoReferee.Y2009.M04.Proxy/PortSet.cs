/*
 * Gives callers of the sumo referee service a typed, asynchronous way to send each of its requests
 * through one CCR port set. Every operation has four overloads. One builds a default request, and
 * one takes a caller-built body that falls back to a default instance when null. Each of these has
 * a twin that also hands back the posted message through an out parameter and returns a Choice
 * instead of a typed port set. Every overload wraps the body in its message type, posts it to this
 * port set and returns that message's own response port, where the reply later arrives as either a
 * result or a Fault.
 */
using System;
using System.Xml.Serialization;
using W3C.Soap;
using Microsoft.Ccr.Core;
using submgr = Microsoft.Dss.Services.SubscriptionManager;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy {
    /// <summary>
    /// Left out of the generated XML schema, since this class routes messages rather than carrying
    /// data. The eleven generic arguments are the message types this port set accepts, and each
    /// this.Post(operation) call below compiles only because its message type is listed here.
    /// Adding an operation therefore means adding its message type to this list as well as writing
    /// its overloads.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class SumoRefereeOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Subscribe, RegisterPlayers, PlayerAnnounce, StartMatch, EndMatch, StartRound, EndRound, TimeUpdate> {
        
        /// <summary>
        /// Needs no setup of its own: the base PortSet creates one port for each listed message
        /// type.
        /// </summary>
        public SumoRefereeOperations() {
        }
        
        #region DsspDefaultLookup methods
        
        /// <summary>
        /// Sends a lookup with an empty request. The caller listens on the returned port set for
        /// either a LookupResponse or a Fault.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup() {
            LookupRequestType request = new LookupRequestType();
            DsspDefaultLookup operation = new DsspDefaultLookup(request);
            // Post only queues the message for whatever receiver is attached to this port set. The
            // method returns before any reply exists, so the caller must wait on the response port
            // to learn the outcome.
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Does the same as the parameterless form, but also exposes the posted message. Its
        /// response port is returned as a Choice, which an iterator can yield on to resume on
        /// either the success or the Fault branch.
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation) {
            LookupRequestType request = new LookupRequestType();
            operation = new DsspDefaultLookup(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body) {
            // A null body is replaced by a fresh default request, so the posted message always
            // carries a body. The same guard appears in every body-taking overload in this class.
            if ((body == null)) {
                body = new LookupRequestType();
            }
            DsspDefaultLookup operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Mirrors the previous overload, with the posted message also given back through the out
        /// parameter so the caller can inspect or correlate it.
        /// </summary>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation) {
            if ((body == null)) {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        #endregion
        
        #region DsspDefaultDrop methods
        
        /// <summary>
        /// Posts a drop request built from a default DropRequestType. Success arrives as a
        /// DefaultDropResponseType, and failure arrives as a Fault.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop() {
            DropRequestType request = new DropRequestType();
            DsspDefaultDrop operation = new DsspDefaultDrop(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation) {
            DropRequestType request = new DropRequestType();
            operation = new DsspDefaultDrop(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Lets the caller supply its own drop request. A null body gets the same default as the
        /// parameterless form.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body) {
            if ((body == null)) {
                body = new DropRequestType();
            }
            DsspDefaultDrop operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation) {
            if ((body == null)) {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        #endregion
        
        #region Get methods
        /// <summary>
        /// Get
        /// </summary>
        public virtual PortSet<SumoRefereeState, Fault> Get() {
            // Get uses the general DSSP request type, written fully qualified, while its success
            // reply is the service-specific SumoRefereeState.
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType request = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            Get operation = new Get(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Get
        /// </summary>
        public virtual Choice Get(out Get operation) {
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType request = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            operation = new Get(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Get
        /// </summary>
        public virtual PortSet<SumoRefereeState, Fault> Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            Get operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Get
        /// </summary>
        public virtual Choice Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, out Get operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        #endregion
        
        #region Subscribe methods
        
        /// <summary>
        /// Asks the service to send notifications to notificationPort, optionally naming the
        /// message types wanted. For example, Subscribe(port, typeof(StartRound), typeof(EndRound))
        /// fills TypeFilter with two strings, one per type, in the same order.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params System.Type[] types) {
            SubscribeRequestType request = new SubscribeRequestType();
            Subscribe operation = new Subscribe(request);
            // The notification port is attached before posting, because the message may be handled
            // as soon as it is posted.
            operation.NotificationPort = notificationPort;
            // Calling with no types gives an empty params array rather than null, so TypeFilter
            // becomes a zero-length array. Only an explicit null leaves TypeFilter at its default.
            if ((types != null)) {
                request.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i++) {
                    // Each Type is turned into the string DSSP uses for type filters through
                    // DsspServiceBase.GetTypeFilterDescription, keeping index i aligned with
                    // types[i].
                    request.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Follows the same steps as the previous overload, but also hands back the posted
        /// Subscribe and returns a Choice.
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            SubscribeRequestType request = new SubscribeRequestType();
            operation = new Subscribe(request);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                request.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i++) {
                    request.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Takes a caller-built request. When types is non-null, the body's TypeFilter is
        /// overwritten even if it already held entries, so a filter set on body survives only when
        /// types is passed as null.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params System.Type[] types) {
            if ((body == null)) {
                body = new SubscribeRequestType();
            }
            Subscribe operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                // This writes into the caller's own body object, so reusing that object for
                // another subscription carries this filter along.
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i++) {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Combines the caller-built body with the out parameter. The null guard, port attachment
        /// and filter overwrite match the previous overload.
        /// </summary>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types) {
            if ((body == null)) {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null)) {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i++) {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        #endregion
        
        #region RegisterPlayers methods
        /// <summary>
        /// RegistePlayer
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> RegisterPlayers(string[] playerManifests) {
            // The manifest array is handed to the request constructor unchanged. This overload
            // makes no null or empty check of its own.
            RegisterPlayersRequest request = new RegisterPlayersRequest(playerManifests);
            RegisterPlayers operation = new RegisterPlayers(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// RegistePlayer
        /// </summary>
        public virtual Choice RegisterPlayers(string[] playerManifests, out RegisterPlayers operation) {
            RegisterPlayersRequest request = new RegisterPlayersRequest(playerManifests);
            operation = new RegisterPlayers(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// RegistePlayer
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> RegisterPlayers(RegisterPlayersRequest body) {
            // A null body yields a request built with the parameterless constructor, unlike the
            // array overloads, which always pass their argument through.
            if ((body == null)) {
                body = new RegisterPlayersRequest();
            }
            RegisterPlayers operation = new RegisterPlayers(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// RegistePlayer
        /// </summary>
        public virtual Choice RegisterPlayers(RegisterPlayersRequest body, out RegisterPlayers operation) {
            if ((body == null)) {
                body = new RegisterPlayersRequest();
            }
            operation = new RegisterPlayers(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        #endregion
        
        #region PlayerAnnounce methods

        public virtual PortSet<DefaultUpdateResponseType, Fault> PlayerAnnounce(string name, string apiKey, string iCUser, byte[] picture, string service) {
            // The five arguments go to the PlayerInformation constructor in this order. Four of
            // them are strings, so an argument swapped by a caller compiles and is not caught
            // here.
            PlayerInformation body = new PlayerInformation(name, apiKey, iCUser, picture, service);
            PlayerAnnounce operation = new PlayerAnnounce(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Builds the same PlayerInformation as the previous overload and exposes the posted
        /// PlayerAnnounce.
        /// </summary>
        public virtual Choice PlayerAnnounce(string name, string apiKey, string iCUser, byte[] picture, string service, out PlayerAnnounce operation) {
            PlayerInformation body = new PlayerInformation(name, apiKey, iCUser, picture, service);
            operation = new PlayerAnnounce(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        public virtual PortSet<DefaultUpdateResponseType, Fault> PlayerAnnounce(PlayerInformation body) {
            if ((body == null)) {
                // A null body becomes an empty PlayerInformation, so the announce is still posted
                // and any check of its fields rests with the receiver.
                body = new PlayerInformation();
            }
            PlayerAnnounce operation = new PlayerAnnounce(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        public virtual Choice PlayerAnnounce(PlayerInformation body, out PlayerAnnounce operation) {
            if ((body == null)) {
                body = new PlayerInformation();
            }
            operation = new PlayerAnnounce(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        #endregion
        
        #region StartMatch methods
        /// <summary>
        /// Start Match
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> StartMatch(bool qualify) {
            // The qualify flag travels inside the request. The reply, DefaultUpdateResponseType,
            // carries no data beyond signalling success, while failure comes back as a Fault.
            StartMatchRequest request = new StartMatchRequest(qualify);
            StartMatch operation = new StartMatch(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Start Match
        /// </summary>
        public virtual Choice StartMatch(bool qualify, out StartMatch operation) {
            StartMatchRequest request = new StartMatchRequest(qualify);
            operation = new StartMatch(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Start Match
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> StartMatch(StartMatchRequest body) {
            // A null body is replaced with StartMatchRequest's parameterless form, so qualify then
            // holds whatever that constructor leaves.
            if ((body == null)) {
                body = new StartMatchRequest();
            }
            StartMatch operation = new StartMatch(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Start Match
        /// </summary>
        public virtual Choice StartMatch(StartMatchRequest body, out StartMatch operation) {
            if ((body == null)) {
                body = new StartMatchRequest();
            }
            operation = new StartMatch(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        #endregion
        
        #region EndMatch methods
        /// <summary>
        /// End Match
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> EndMatch() {
            // EndMatch takes no arguments in this form, so the request is always
            // default-constructed.
            EndMatchRequest request = new EndMatchRequest();
            EndMatch operation = new EndMatch(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// End Match
        /// </summary>
        public virtual Choice EndMatch(out EndMatch operation) {
            EndMatchRequest request = new EndMatchRequest();
            operation = new EndMatch(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// End Match
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> EndMatch(EndMatchRequest body) {
            // Any settings a caller needs on the end-of-match request must be placed on the body
            // passed here, because the parameterless forms cannot carry them.
            if ((body == null)) {
                body = new EndMatchRequest();
            }
            EndMatch operation = new EndMatch(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// End Match
        /// </summary>
        public virtual Choice EndMatch(EndMatchRequest body, out EndMatch operation) {
            if ((body == null)) {
                body = new EndMatchRequest();
            }
            operation = new EndMatch(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        #endregion
        
        #region StartRound methods
        /// <summary>
        /// Start Round
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> StartRound() {
            // Posts a default StartRoundRequest, and the returned port reports success or a Fault.
            StartRoundRequest request = new StartRoundRequest();
            StartRound operation = new StartRound(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Start Round
        /// </summary>
        public virtual Choice StartRound(out StartRound operation) {
            StartRoundRequest request = new StartRoundRequest();
            operation = new StartRound(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Start Round
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> StartRound(StartRoundRequest body) {
            // Accepts a prepared StartRoundRequest, falling back to a default one when it is null.
            if ((body == null)) {
                body = new StartRoundRequest();
            }
            StartRound operation = new StartRound(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Start Round
        /// </summary>
        public virtual Choice StartRound(StartRoundRequest body, out StartRound operation) {
            if ((body == null)) {
                body = new StartRoundRequest();
            }
            operation = new StartRound(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        #endregion
        
        #region EndRound methods
        /// <summary>
        /// End Round
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> EndRound() {
            // Posts a default EndRoundRequest, with the same reply shape as the other update
            // operations.
            EndRoundRequest request = new EndRoundRequest();
            EndRound operation = new EndRound(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// End Round
        /// </summary>
        public virtual Choice EndRound(out EndRound operation) {
            EndRoundRequest request = new EndRoundRequest();
            operation = new EndRound(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// End Round
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> EndRound(EndRoundRequest body) {
            // Accepts a prepared EndRoundRequest, and a null body is replaced by a default one.
            if ((body == null)) {
                body = new EndRoundRequest();
            }
            EndRound operation = new EndRound(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// End Round
        /// </summary>
        public virtual Choice EndRound(EndRoundRequest body, out EndRound operation) {
            if ((body == null)) {
                body = new EndRoundRequest();
            }
            operation = new EndRound(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        #endregion
        
        #region TimeUpdate methods
        /// <summary>
        /// Time Update
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> TimeUpdate() {
            // TimeUpdate carries no value from the caller in this form. Anything the request must
            // hold has to be set on a TimeUpdateRequest passed to the body overloads.
            TimeUpdateRequest request = new TimeUpdateRequest();
            TimeUpdate operation = new TimeUpdate(request);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Time Update
        /// </summary>
        public virtual Choice TimeUpdate(out TimeUpdate operation) {
            TimeUpdateRequest request = new TimeUpdateRequest();
            operation = new TimeUpdate(request);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Time Update
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> TimeUpdate(TimeUpdateRequest body) {
            // A null body is replaced by a default TimeUpdateRequest, so this call then behaves
            // like the parameterless form.
            if ((body == null)) {
                body = new TimeUpdateRequest();
            }
            TimeUpdate operation = new TimeUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// Time Update
        /// </summary>
        public virtual Choice TimeUpdate(TimeUpdateRequest body, out TimeUpdate operation) {
            // Matches the previous overload, but also hands the posted TimeUpdate back to the
            // caller and returns a Choice for iterator use.
            if ((body == null)) {
                body = new TimeUpdateRequest();
            }
            operation = new TimeUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        #endregion
    }
}
