namespace Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.Services.Constructor;
    using System.Collections.Generic;

    /// <summary>
    /// Sumo Dashboard Service Contract 
    /// </summary>
    [DataContract(Namespace="http://www.robochamps.com/dashboard/2009/04/sumo.html")]    // target namespace
    [XmlRoot(ElementName="SumoDashboardServiceState", Namespace="http://www.robochamps.com/dashboard/2009/04/sumo.html")]
    public class SumoDashboardServiceState
        : IDssSerializable, ICloneable
    {
        #region CONSTRUCTORS
        
        /// <summary>
        /// SumoDashboardServiceState constructor
        /// </summary>
        public SumoDashboardServiceState()
        {
        }
        #endregion
    
        #region METHODS
        
        /// <summary>
        /// Deep-copy method for SumoDashboardServiceState
        /// </summary>
        /// <param name="target">object to copy to</param>
        public virtual void CopyTo(IDssSerializable target)
        {
            // The cast throws InvalidCastException when target is any other IDssSerializable type.
            // This state declares no fields, so nothing is assigned after the cast.
            var typedTarget = (SumoDashboardServiceState)target;
        }
        
            
        /// <summary>
        /// Clone this instance and return a new instance
        /// </summary>
        /// <returns>cloned object</returns>
        public virtual object Clone()
        {
            SumoDashboardServiceState newCopy = new SumoDashboardServiceState();
            // Clone always builds a base SumoDashboardServiceState. A derived type that overrides
            // CopyTo to cast to its own type must also override Clone, or this call will fail.
            this.CopyTo(newCopy);
            return newCopy;
        }
    
            
        /// <summary>
        /// Serialization method for SumoDashboardServiceState
        /// </summary>
        /// <param name="writer">binary writer</param>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
            
        /// <summary>
        /// Custom deserialization method for SumoDashboardServiceState
        /// </summary>
        /// <param name="reader">binary reader</param>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Deserialization fills the instance it is called on and returns that same instance,
            // not a new one. With no fields, nothing is read from the reader.
            return this;
        }
        #endregion    

    }
    
    /// <summary>
    /// SumoDashboardService Operations Port
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public class SumoDashboardServiceOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop>
    {
        
        /// <summary>
        /// Construct SumoDashboardServiceOperations instance
        /// </summary>
        public SumoDashboardServiceOperations()
        {
        }
        
        #region OPERATION HELPERS
        
        #region DsspDefaultLookup
        
        /// <summary>
        /// Look up the contract and return a reference 
        /// to the service or endpoint that is associated with it
        /// </summary>
        /// <returns>response port for the operation</returns>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
        {
            // Lookup takes an empty default request body. Post only queues the message, so the
            // caller must receive on the returned port to get the LookupResponse or Fault.
            LookupRequestType body = new LookupRequestType();   
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
    
        /// <summary>
        /// Look up the contract and return a reference 
        /// to the service or endpoint that is associated with it
        /// </summary>
        /// <param name="operation">reference to the operation object, which can be used to extract the response ports and check whether the operation was successful
        /// The values the port returns are:
        /// LookupResponse; generic Fault for all DSSP</param>
        /// <returns>a choice over the response port of the operation</returns>    
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            // The out overload also hands back the operation object, so the caller keeps the
            // request alongside its response port. The returned port set is converted to a Choice
            // over its two result types.
            LookupRequestType body = new LookupRequestType();   
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        
        /// <summary>
        /// Look up the contract and return a reference 
        /// to the service or endpoint that is associated with it
        /// </summary>
        /// <param name="body">message body to send with the operation</param>
        /// <returns>response port for the operation</returns>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body is replaced with a default one, so the posted operation never carries a
            // null body.
            if (body == null)
            {
                body = new LookupRequestType();
            }    
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        

        /// <summary>
        /// Look up the contract and return a reference 
        /// to the service or endpoint that is associated with it
        /// </summary>
        /// <param name="body">message body to send with the operation</param>
        /// <param name="operation">reference to the operation object, which can be used to extract the response ports and check whether the operation was successful
        /// The values the port returns are:
        /// LookupResponse; generic Fault for all DSSP</param>
        /// <returns>a choice over the response port of the operation</returns>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            // As above, a null body becomes a default LookupRequestType before posting.
            if (body == null)
            {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        #endregion  

        #region DsspDefaultDrop
        
        /// <summary>
        /// Posts a drop request to the service
        /// </summary>
        /// <returns>response port for the operation</returns>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
        {
            // Drop is sent with an empty default body. The reply, or a Fault, arrives later on the
            // returned port.
            DropRequestType body = new DropRequestType();   
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
    
        /// <summary>
        /// Posts a drop request to the service
        /// </summary>
        /// <param name="operation">reference to the operation object, which can be used to extract the response ports and check whether the operation was successful
        /// The values the port returns are:
        /// DefaultDropResponseType; generic Fault for all DSSP</param>
        /// <returns>a choice over the response port of the operation</returns>    
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType body = new DropRequestType();   
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        
        /// <summary>
        /// Posts a drop request to the service
        /// </summary>
        /// <param name="body">message body to send with the operation</param>
        /// <returns>response port for the operation</returns>
        public virtual PortSet<DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(DropRequestType body)
        {
            // A null body is replaced with a default DropRequestType, so a drop is still posted.
            if (body == null)
            {
                body = new DropRequestType();
            }    
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        

        /// <summary>
        /// Posts a drop request to the service
        /// </summary>
        /// <param name="body">message body to send with the operation</param>
        /// <param name="operation">reference to the operation object, which can be used to extract the response ports and check whether the operation was successful
        /// The values the port returns are:
        /// DefaultDropResponseType; generic Fault for all DSSP</param>
        /// <returns>a choice over the response port of the operation</returns>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            // As above, a null body becomes a default DropRequestType before posting.
            if (body == null)
            {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        #endregion  
        #endregion
    }
    
    /// <summary>
    /// Sumo Dashboard Service Contract Class
    /// </summary>
    [XmlType(IncludeInSchema = false)]        // do not send xml schema for this type
    [DisplayName("RoboChamps Sumo Challenge Dashboard")]
    [Description("The Dashboard Service for the RoboChamps Sumo Challenge")]
    public class Contract
    {
        /// <summary>
        /// DSS Contract Identifier for SumoDashboardService
        /// </summary>
        public const String Identifier = "http://www.robochamps.com/dashboard/2009/04/sumo.html";
            
        /// <summary>
        /// Creates a new instance of a SumoDashboardService
        /// </summary>
        /// <param name="constructorServicePort">creation port for the construction service</param>
        /// <param name="service">optional service instance, passed as a string</param>
        /// <param name="partners">optional partner service references</param>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort, 
            String service, 
            params PartnerType[] partners)
        { 
            // The response port is created first because the Create message carries it as the
            // place the constructor service replies to.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            
            // The caller's service string is passed unchanged. The other overload passes null
            // here.
            ServiceInfoType info = new ServiceInfoType(Contract.Identifier, service);
            // The params array is null only when the caller passes null explicitly. In that case
            // PartnerList is left as ServiceInfoType set it. An empty array still assigns an empty
            // list.
            if (partners != null)
            {
                // The partners are copied into a new list, so later changes to the caller's array
                // do not affect the request.
                info.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            
            Create create = new Create(info, response);
            // Posting does not wait for creation. The CreateResponse or Fault arrives on the
            // returned port.
            constructorServicePort.Post(create);
            return response;
        }
        
        /// <summary>
        /// Creates a new instance of a SumoDashboardService
        /// </summary>
        /// <param name="constructorServicePort">creation port for the construction service</param>
        /// <param name="partners">optional partner service references</param>
        public static DsspResponsePort<CreateResponse> CreateService(
            ConstructorPort constructorServicePort, 
            params PartnerType[] partners)
        { 
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            
            // This overload differs from the one above only in passing null as the service string.
            ServiceInfoType info = new ServiceInfoType(Contract.Identifier, null);
            // An explicit null leaves PartnerList untouched, and an empty array gives an empty
            // list.
            if (partners != null)
            {
                info.PartnerList = new System.Collections.Generic.List<PartnerType>(partners);
            }
            
            Create create = new Create(info, response);
            constructorServicePort.Post(create);
            return response;
        }
    }
    

    /// <summary>
    /// Sumo Dashboard Service CombinedOperationsPort
    /// A CombinedOperationsPort exposes the combined operations for SumoDashboardService.
    /// This can be useful when a client wants to get all headers and operations in one port.
    /// CCR Ports for all operations are members.
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        #region PUBLIC MEMBERS
        #region OPERATION PORTS
        /// <summary>
        /// All SumoDashboardService.SumoDashboardServiceOperations port members for all service operations.
        /// </summary>
        public SumoDashboardServiceOperations SumoDashboardServiceOperations;
        #endregion

        #endregion

        #region CONSTRUCTORS

        public CombinedOperationsPort()
        {
            #region OPERATION PORT INITIALIZATION
            // The operations port is created before Initialize because the metadata is built from
            // this instance, and the public field must refer to the same port.
            this.SumoDashboardServiceOperations = new SumoDashboardServiceOperations();
            // This namespace literal is the same string as Contract.Identifier and the state's
            // DataContract namespace. Change all three together, or the combined port is
            // registered under a contract that no longer matches.
            Initialize(
                 new DssOperationsPortMetadata(SumoDashboardServiceOperations, "http://www.robochamps.com/dashboard/2009/04/sumo.html", "SumoDashboardServiceOperations", ""));
            #endregion
        }

        #endregion

    }
}
