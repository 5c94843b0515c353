using System;
using System.Collections.Generic;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.DsspHttpUtilities;
using Microsoft.Dss.ServiceModel.Dssp;
using xml=System.Xml;
using Microsoft.Ccr.Core;
using submgr=Microsoft.Dss.Services.SubscriptionManager;
using System.ComponentModel;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.Transforms;

#pragma warning disable 1591
namespace Microsoft.Robotics.RalvaVex.Sumo.Proxy
{
    #region Contract Class
    /// <summary>
    /// SumoSimulation Contract Class
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    [DisplayName("Sumo Simulation")]
    [Description("Sumo Simulation Service")]
    public class Contract
	{
		///<summary>
		///The DSS contract identifier for the Robochamps Sumo environment
		///</summary>
		public const String Identifier = "http://www.robochamps.com/environments/2009/04/sumo.html";
		///<summary>
		///Create a default Service instance using the DSS default runtime configuration.
		///The primary activation mechanism is to send the Create message to a Constructor but this factory method 
		///can be used to create an instance if the cononstructor service is not available or the creation is performed as part of another service initialization (previous to activation).
		///</summary>
		///<param name="constructorServicePort">a valid instance of a Constructor port</param>///<param name="service">An optional string identifying a DSS permanent service used to configure this service and override default configuration.</param>///<param name="partners">An optional list of DSS partners (dependencies) used to initiate the service.</param>
		///<returns>A unique port response for notifications about the state of the creation</returns>
		public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
		{
			// The reply port is made before the Create message so it can travel inside it. The
			// constructor answers there, and the caller waits on it.
			DsspResponsePort<CreateResponse> responsePort = new DsspResponsePort<CreateResponse>();
			ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);
			// An explicit null array leaves PartnerList unset. Calling with no partners gives an
			// empty array, so an empty list is still assigned.
			if (partners != null)
			{
				// The partners are copied into a new list, so later changes to the caller's array
				// do not reach the request.
				serviceInfo.PartnerList = new List<PartnerType>(partners);
			}
			Microsoft.Dss.Services.Constructor.Create createComplete = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, responsePort);
			// Post returns at once. Success or failure of creation arrives later on the returned
			// port.
			constructorServicePort.Post(createComplete);
			return responsePort;
		}
		
		///<summary>
		///Create a default Service instance using the DSS default runtime configuration.
		///The primary activation mechanism is to send the Create message to a Constructor but this factory method 
		///can be used to create an instance if the cononstructor service is not available or the creation is performed as part of another service initialization (previous to activation).
		///</summary>
		///<param name="constructorServicePort">a valid instance of a Constructor port</param>///<param name="partners">An optional list of DSS partners (dependencies) used to initiate the service.</param>
		///<returns>A unique port response for notifications about the state of the creation</returns>
		public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params PartnerType[] partners)
		{
			DsspResponsePort<CreateResponse> responsePort = new DsspResponsePort<CreateResponse>();
			// This is the only difference from the overload above: no service string is passed, so
			// only the default configuration and the given partners apply.
			ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);
			if (partners != null)
			{
				serviceInfo.PartnerList = new List<PartnerType>(partners);
			}
			
			Microsoft.Dss.Services.Constructor.Create createComplete = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, responsePort);
			constructorServicePort.Post(createComplete);
			return responsePort;
		}
    }
    #endregion
	
    #region Port Class
    /// <summary>
    /// SumoSimulation Combined Operations Port.
    ///This is the generic construct used to assemble the two operation ports (operations and notification) inside one single interface.
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
		///<summary>
		///The SumoSimulation Operation Port
		///</summary>
        public SumoSimulationOperations SumoSimulationOperations;
		///<summary>
		///The default Combined Operations Port constructor
		///</summary>
		public CombinedOperationsPort()
		{ 
             // The operations port must exist before Initialize, because the metadata is built
             // from this instance.
             SumoSimulationOperations = new SumoSimulationOperations();
             // This ties the port to Contract.Identifier. Changing that constant changes the
             // contract the port is registered under.
             Initialize(new DssOperationsPortMetadata(SumoSimulationOperations, Microsoft.Robotics.RalvaVex.Sumo.Proxy.Contract.Identifier, "SumoSimulationOperations", ""));		    
		}
    }
    #endregion
	
    #region Type Definitions
    ///<summary>
    ///SumoSimulation Button
    ///</summary>
    [DataContractAttribute(Namespace=Microsoft.Robotics.RalvaVex.Sumo.Proxy.Contract.Identifier)]
    [System.Xml.Serialization.XmlRootAttribute("Button", Namespace=Microsoft.Robotics.RalvaVex.Sumo.Proxy.Contract.Identifier)]
    public enum Button
    {
        /// <summary>
        /// None is the zero value and therefore the default for Button. Reordering or inserting
        /// members changes the numeric values of the ones after it.
        /// </summary>
        None,
        Play,
        Advance,
    }
    
    #endregion
}

#pragma warning restore 1591
