/*
 * Builds a create request for the Sumo Challenge Referee contract, posts it to the given
 * constructor port, and returns the port where the create outcome arrives; the two overloads
 * differ only in whether a service name is supplied.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Ccr.Core;
using W3C.Soap;
using Microsoft.Dss.Services.Constructor;
using System.Xml.Serialization;

namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    [XmlType(IncludeInSchema = false)]
    [DisplayName("Sumo Challenge Referee")]
    [Description("The Sumo Challenge Referee Service")]
    public class Contract
    {
        /// <summary>
        /// Contract URI used as the service type in each create request built below.
        /// </summary>
        public const string Identifier = "http://www.robochamps.com/referee/2009/04/sumo.html";

        public static DsspResponsePort<CreateResponse> CreateService(
            Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort,
            string service, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);
            // Calling with no partners yields an empty array, giving an empty list; only an
            // explicit null leaves PartnerList unset here.
            if (partners != null) serviceInfo.PartnerList = new List<PartnerType>(partners);
            constructorServicePort.Post(new Create(serviceInfo, response));
            // Returned right after posting, so callers must receive on this port to learn the
            // result.
            return response;
        }

        public static DsspResponsePort<CreateResponse> CreateService(
            Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort,
            params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // Null service name, unlike the other overload.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);
            if (partners != null) serviceInfo.PartnerList = new List<PartnerType>(partners);
            constructorServicePort.Post(new Create(serviceInfo, response));
            return response;
        }
    }
}
