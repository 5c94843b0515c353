/*
 * Defines the client-side message types for a service whose state holds two player name strings.
 * Callers use the helper methods on SumoDashboardServiceOperations: each one builds a request
 * body, using a default when none is given, wraps it in a lookup, drop, Get or Replace operation,
 * posts it to the port set and returns that operation's response port, where either the typed
 * reply or a W3C.Soap.Fault arrives. SumoDashboardServiceState copies itself field by field
 * through CopyTo, and Clone builds on CopyTo. It writes itself to a binary stream with a presence
 * byte before each string. Contract supplies the identifier used by the state, the port metadata
 * and the service creation helpers.
 */
namespace Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy {
    using Microsoft.Dss.Core.Attributes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Serialization;
#pragma warning disable

    
    /// <summary>
    /// SumoDashboard Service State
    /// </summary>
    [DataContract(Namespace = Contract.Identifier)]
    [XmlRoot(ElementName = "SumoDashboardServiceState", Namespace = Contract.Identifier)]
    public class SumoDashboardServiceState : ICloneable, Dss.Core.IDssSerializable {
        
        /// <summary>
        /// Backing field for Player1; null is a legal value and is kept through binary
        /// serialization by a presence byte rather than being turned into an empty string.
        /// </summary>
        private string _Player1;
        
        private string _Player2;
        
        public SumoDashboardServiceState() {
        }
        
        /// <summary>
        /// The property reads and writes the backing field directly, so CopyTo and Serialize, which
        /// work on the fields, always see the value last set here.
        /// </summary>
        [DataMember(Order = -1)]
        public string Player1 {
            get {
                return this._Player1;
            }
            set {
                this._Player1 = value;
            }
        }
        
        [DataMember(Order = -1)]
        public string Player2 {
            get {
                return this._Player2;
            }
            set {
                this._Player2 = value;
            }
        }
        
    #region ICopyable Members
        
        /// <summary>
        /// The cast throws InvalidCastException when the target is another IDssSerializable type,
        /// and a null target fails when the first field is assigned. Only the string references are
        /// copied, which is enough because .NET strings are immutable.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target) {
            SumoDashboardServiceState targetT = ((SumoDashboardServiceState)(target));
            targetT._Player1 = this._Player1;
            targetT._Player2 = this._Player2;
        }
        
        /// <summary>
        /// Builds a fresh instance and fills it through CopyTo, so a new field only has to be added
        /// to CopyTo to be cloned as well.
        /// </summary>
        public virtual object Clone() {
            SumoDashboardServiceState newObject = new SumoDashboardServiceState();
            this.CopyTo(newObject);
            return newObject;
        }
        
    #endregion ICopyable Members
        
    #region IBinarySerializable Members
        
        /// <summary>
        /// Each player takes a flag byte, 0 for null or 1 followed by a length-prefixed UTF-8
        /// string from BinaryWriter. For example, Player1 "Ann" and Player2 null produce the six
        /// bytes 01 03 41 6E 6E 00. Deserialize must read in this same order.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer) {
            // The explicit null test is needed because BinaryWriter.Write(string) throws
            // ArgumentNullException on null.
            if ((this._Player1 == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(this._Player1);
            }
            // Player2 is written after Player1, and Deserialize expects that order; swapping the
            // two blocks in only one method would mix up the names.
            if ((this._Player2 == null)) {
                writer.Write(((byte)(0)));
            }
            else {
                writer.Write(((byte)(1)));
                writer.Write(this._Player2);
            }
        }
        
        /// <summary>
        /// Reads a flag byte and then, when the flag is nonzero, a string for each player. Any
        /// nonzero flag counts as present, not only 1. When a flag is 0 the field is left untouched
        /// rather than set to null, so reading into an instance that already holds names keeps the
        /// old value. The instance itself is returned.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader) {
            if ((reader.ReadByte() != 0)) {
                this._Player1 = reader.ReadString();
            }
            if ((reader.ReadByte() != 0)) {
                this._Player2 = reader.ReadString();
            }
            return this;
        }
    #endregion IBinarySerializable Members
    }
    
    /// <summary>
    /// SumoDashboardContract Get Operation
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<Microsoft.Dss.ServiceModel.Dssp.GetRequestType, Microsoft.Ccr.Core.PortSet<SumoDashboardServiceState, W3C.Soap.Fault>> {
        
        /// <summary>
        /// Get carries a GetRequestType body, and its response port takes either the full
        /// SumoDashboardServiceState or a Fault; the constructors only forward to the DSS base
        /// class.
        /// </summary>
        public Get() : 
                base() {
        }
        
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) : 
                base(body) {
        }
        
        /// <summary>
        /// This overload lets the caller supply its own response port instead of having the base
        /// class create one.
        /// </summary>
        public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, Microsoft.Ccr.Core.PortSet<SumoDashboardServiceState, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// Replace sends a whole SumoDashboardServiceState as its body; the reply is either
    /// DefaultReplaceResponseType or a Fault.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class Replace : Microsoft.Dss.ServiceModel.Dssp.Replace<SumoDashboardServiceState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault>> {
        
        public Replace() : 
                base() {
        }
        
        public Replace(SumoDashboardServiceState body) : 
                base(body) {
        }
        
        public Replace(SumoDashboardServiceState body, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort) {
        }
    }
    
    /// <summary>
    /// SumoDashboard Service Operations Port
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class SumoDashboardServiceOperations : Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup, Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop, Get, Replace> {
        
        /// <summary>
        /// The port set accepts exactly four message types: lookup, drop, Get and Replace. Post
        /// routes a message to the matching inner port by its type.
        /// </summary>
        public SumoDashboardServiceOperations() : 
                base() {
        }
        
        /// <summary>
        /// Posts a lookup with a default request body. The caller waits on the returned port for a
        /// LookupResponse or a Fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup() {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Does the same post but hands the posted operation back through the out parameter and
        /// returns its response port converted to a CCR Choice, ready to be used in a receive that
        /// handles both outcomes.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation) {
            Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body is replaced by a fresh default request, so passing null behaves like the
        /// parameterless overload instead of posting an operation with no body.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Drop helpers follow the same pattern as lookup: build or default the body, wrap it, post
        /// it, and return the port that receives DefaultDropResponseType or a Fault.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop() {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation) {
            Microsoft.Dss.ServiceModel.Dssp.DropRequestType body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body, out Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.DropRequestType();
            }
            operation = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// The state or a Fault arrives on the returned port once the service answers the posted
        /// Get.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<SumoDashboardServiceState, W3C.Soap.Fault> Get() {
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            Get operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Choice variant of Get; the out parameter gives access to the operation that was posted,
        /// for example to inspect its ResponsePort later.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Get(out Get operation) {
            Microsoft.Dss.ServiceModel.Dssp.GetRequestType body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.PortSet<SumoDashboardServiceState, W3C.Soap.Fault> Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            Get operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body, out Get operation) {
            if ((body == null)) {
                body = new Microsoft.Dss.ServiceModel.Dssp.GetRequestType();
            }
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// With no argument, a newly constructed state is posted, so both Player1 and Player2 in
        /// the Replace body are null.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault> Replace() {
            SumoDashboardServiceState body = new SumoDashboardServiceState();
            Replace operation = new Replace(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        public virtual Microsoft.Ccr.Core.Choice Replace(out Replace operation) {
            SumoDashboardServiceState body = new SumoDashboardServiceState();
            operation = new Replace(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body falls back to an empty state, the same as Replace(). A non-null body is
        /// posted as given; this method does not clone it first.
        /// </summary>
        public virtual Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault> Replace(SumoDashboardServiceState body) {
            if ((body == null)) {
                body = new SumoDashboardServiceState();
            }
            Replace operation = new Replace(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Choice variant of Replace with the same null handling, also returning the posted
        /// operation through the out parameter.
        /// </summary>
        public virtual Microsoft.Ccr.Core.Choice Replace(SumoDashboardServiceState body, out Replace operation) {
            if ((body == null)) {
                body = new SumoDashboardServiceState();
            }
            operation = new Replace(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
    }
    
    [XmlType(IncludeInSchema = false)]
    [Description("The Dashboard Service for the RoboChamps Sumo Challenge")]
    [DisplayName("RoboChamps Sumo Challenge Dashboard")]
    public class Contract {
        /// <summary>
        /// The Dashboard Service Contract Identifier
        /// </summary>
        public const string Identifier = "http://www.robochamps.com/dashboard/2009/04/sumo.html";
        
        /// <summary>
        /// Creates the Dashboard Service.
        /// </summary>
        /// <param name="constructorServicePort">The constructor service port.</param>
        /// <param name="service">The service identifier.</param>
        /// <param name="partners">The partners.</param>
        /// <returns></returns>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, String service, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners) {
            // Builds the service info from the contract identifier and the given service string,
            // attaches the partners, posts a Create message to the constructor port, and returns
            // the port where a CreateResponse or a fault arrives.
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType info = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, service);
            // The params array is null only when a caller passes null explicitly. Calling with no
            // partners gives an empty array and therefore an empty partner list.
            if ((partners != null)) {
                info.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            constructorServicePort.Post(new Microsoft.Dss.Services.Constructor.Create(info, response));
            return response;
        }
        
        /// <summary>
        /// Creates the Dashboard Service.
        /// </summary>
        /// <param name="constructorServicePort">The constructor service port.</param>
        /// <param name="partners">The partners.</param>
        /// <returns></returns>
        public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params Microsoft.Dss.ServiceModel.Dssp.PartnerType[] partners) {
            Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> response = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();
            // Identical to the overload above except that the service string is null.
            Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType info = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, null);
            if ((partners != null)) {
                info.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
            }
            constructorServicePort.Post(new Microsoft.Dss.Services.Constructor.Create(info, response));
            return response;
        }
    }
    
    /// <summary>
    /// Combined port that exposes the operations port together with the metadata describing it.
    /// </summary>
    public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort {
        
        public SumoDashboardServiceOperations SumoDashboardServiceOperations;
        
        public CombinedOperationsPort() {
            // The operations port has to exist before the metadata entry below refers to it.
            this.SumoDashboardServiceOperations = new SumoDashboardServiceOperations();
            // The array length of 1 matches the single operations port this combined port
            // registers.
            Microsoft.Dss.Core.DssOperationsPortMetadata[] portsMetadata = new Microsoft.Dss.Core.DssOperationsPortMetadata[1];
            // Metadata ties the port to the contract identifier under the name
            // "SumoDashboardServiceOperations", with an empty string as the last argument.
            portsMetadata[0] = new Microsoft.Dss.Core.DssOperationsPortMetadata(this.SumoDashboardServiceOperations, Contract.Identifier, "SumoDashboardServiceOperations", "");
            // Initialize receives the metadata only after the array is fully filled, so no null
            // entry is passed to the base class.
            this.Initialize(portsMetadata);
        }
    }
}
