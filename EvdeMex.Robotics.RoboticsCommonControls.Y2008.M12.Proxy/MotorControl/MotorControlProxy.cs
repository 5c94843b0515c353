using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using W3C.Soap;
using EvdeMex.Robotics.Controls.Proxy;


namespace EvdeMex.Robotics.RoboticsCommonControls.MotorControl.Proxy
{

    /// <summary>
    /// Contract metadata for the motor control proxy, kept out of generated XML schema. Identifier
    /// is used by CreateService and by the port metadata below, so it must match the service's
    /// contract.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    [Description("Service attached to DriveControl control")]
    [DisplayName("EvdeMex Motor Control Service")]
    public class Contract
    {

        /// <summary>
        /// DSS Contract Identifier for EvdeMex Motor Control Service
        /// </summary>
        public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/motorcontrol.html";

        /// <summary>
        /// Create EvdeMex Motor Control Service instance with name
        /// <param name="constructorServicePort">Constructor service port</param>
        /// <param name="service">Service string</param>
        /// <param name="partners">Partner service definition</param>
        /// <returns>Response from constructor</returns>
        /// </summary>
        /// 
        public static DsspResponsePort<CreateResponse> CreateService(
        ConstructorPort constructorServicePort, string service, params PartnerType[] partners)
        {
            // Made first so the Create message can carry it and the constructor can reply on it.
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>(); //this is our response port
            ServiceInfoType info = new ServiceInfoType(Contract.Identifier, service); //build serviceinfo
            // Partners may arrive as an explicit null. Then the list stays unset. Otherwise the
            // copy detaches the request from the caller's array.
            if (partners != null)
            {
                info.PartnerList = new List<PartnerType>(partners);
            }
            Create create = new Create(info, response); //create message
            // The post returns at once. Creation completes later.
            constructorServicePort.Post(create);
            // Yields a CreateResponse or a Fault once the constructor answers.
            return response; //return port with pending DSSP response
        }

        /// <summary>
        /// Create EvdeMex Motor Control Service instance
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(
        ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            // Delegates with a null service string.
            return CreateService(constructorServicePort, null, partners);
        }
    }
    
    /// <summary>
    /// Service Operations Port
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        /// <summary>
        /// Operations Port for /ControlServiceOperations/ 
        /// </summary>
        public ControlServiceOperations ControlServiceOperations;
        
        /// <summary>
        /// Default Service Operations Port
        /// </summary>
        public CombinedOperationsPort()
        {
            // Operations Port for /ControlServiceOperations/ 
            this.ControlServiceOperations = new ControlServiceOperations();
            // Only ControlServiceOperations is exposed, hence one entry.
            DssOperationsPortMetadata[] portMeta = new DssOperationsPortMetadata[1];
            portMeta[0] = new DssOperationsPortMetadata(this.ControlServiceOperations, Contract.Identifier, "ControlServiceOperations", "");
            // Must come after the array is filled. It registers the port with this contract
            // identifier.
            this.Initialize(portMeta);
        }
    }
}
