// Stand-in for the DSS runtime of the robotics runtime: the DSSP operations, their message types and the
// serialization interface. Written from the project's calls; not the runtime's own code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using W3C.Soap;

namespace Microsoft.Dss.Core
{
    /// <summary>A data type that can copy itself and write itself in binary form.</summary>
    public interface IDssSerializable
    {
        void CopyTo(IDssSerializable target);
        object Clone();
        void Serialize(BinaryWriter writer);
        object Deserialize(BinaryReader reader);
    }

    /// <summary>Describes one operations port of a proxy's combined port (nothing reads it here).</summary>
    public class DssOperationsPortMetadata
    {
        public DssOperationsPortMetadata(IPortSet port, string contract, string name, string prefix)
        {
        }
    }

    /// <summary>The operations ports of a contract, grouped.</summary>
    public class DssCombinedOperationsPort
    {
        /// <summary>
        /// The metadata is dropped here, unlike in the DSS runtime, which records it for the
        /// combined port.
        /// </summary>
        protected void Initialize(params DssOperationsPortMetadata[] metadata)
        {
        }
    }
}

namespace Microsoft.Dss.ServiceModel.Dssp
{
    public static class DsspFaultCodes
    {
        const string Namespace = "http://www.dssp.example/faults";
        public static readonly XmlQualifiedName OperationFailed = new XmlQualifiedName("OperationFailed", Namespace);
        public static readonly XmlQualifiedName ResponseTimeout = new XmlQualifiedName("ResponseTimeout", Namespace);
        public static readonly XmlQualifiedName ActionNotSupported = new XmlQualifiedName("ActionNotSupported", Namespace);
        public static readonly XmlQualifiedName InsufficientResources = new XmlQualifiedName("InsufficientResources", Namespace);
        public static readonly XmlQualifiedName UnknownEntry = new XmlQualifiedName("UnknownEntry", Namespace);
    }

    /// <summary>A request to a service: a body and the port the answer goes to.</summary>
    public abstract class DsspOperation
    {
        public abstract object GetBody();
        public abstract void SetBody(object body);
        public abstract Type BodyType { get; }
        public abstract IPortSet ResponsePortSet { get; }

        /// <summary>The port a subscription's notifications go to (subscriptions only).</summary>
        internal virtual IPort SubscriptionPort
        {
            get { return null; }
            set { }
        }

        internal static T CreateDefault<T>()
        {
            Type type = typeof(T);
            if (type.IsValueType || (!type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null && type != typeof(object)))
            {
                return (T)Activator.CreateInstance(type);
            }
            return default(T);
        }
    }

    public class DsspOperation<TBody, TResponse> : DsspOperation
        where TResponse : IPortSet, new()
    {
        public DsspOperation() : this(CreateDefault<TBody>(), new TResponse()) { }
        public DsspOperation(TBody body) : this(body, new TResponse()) { }

        public DsspOperation(TBody body, TResponse responsePort)
        {
            Body = body;
            ResponsePort = responsePort;
        }

        [XmlIgnore]
        public TBody Body { get; set; }

        [XmlIgnore]
        public TResponse ResponsePort { get; set; }

        public override object GetBody() { return Body; }
        public override void SetBody(object body) { Body = (TBody)body; }
        public override Type BodyType { get { return typeof(TBody); } }
        public override IPortSet ResponsePortSet { get { return ResponsePort; } }
    }

    public class Get<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Get() { }
        public Get(TBody body) : base(body) { }
        public Get(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Update<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Update() { }
        public Update(TBody body) : base(body) { }
        public Update(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Replace<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Replace() { }
        public Replace(TBody body) : base(body) { }
        public Replace(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Submit<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Submit() { }
        public Submit(TBody body) : base(body) { }
        public Submit(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Insert<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Insert() { }
        public Insert(TBody body) : base(body) { }
        public Insert(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Query<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Query() { }
        public Query(TBody body) : base(body) { }
        public Query(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Lookup<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Lookup() { }
        public Lookup(TBody body) : base(body) { }
        public Lookup(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Drop<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Drop() { }
        public Drop(TBody body) : base(body) { }
        public Drop(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    /// <summary>A subscription request; notifications go to NotificationPort.</summary>
    public class Subscribe<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : IPortSet, new()
    {
        public Subscribe() { }
        public Subscribe(TBody body) : base(body) { }
        public Subscribe(TBody body, TResponse responsePort) : base(body, responsePort) { }

        [XmlIgnore]
        public IPort NotificationPort { get; set; }

        internal override IPort SubscriptionPort
        {
            get { return NotificationPort; }
            set { NotificationPort = value; }
        }
    }

    public class DsspDefaultLookup : Lookup<LookupRequestType, PortSet<LookupResponse, Fault>>
    {
        public DsspDefaultLookup() { }
        public DsspDefaultLookup(LookupRequestType body) : base(body) { }
        public DsspDefaultLookup(LookupRequestType body, PortSet<LookupResponse, Fault> responsePort) : base(body, responsePort) { }
    }

    public class DsspDefaultDrop : Drop<DropRequestType, PortSet<DefaultDropResponseType, Fault>>
    {
        public DsspDefaultDrop() { }
        public DsspDefaultDrop(DropRequestType body) : base(body) { }
        public DsspDefaultDrop(DropRequestType body, PortSet<DefaultDropResponseType, Fault> responsePort) : base(body, responsePort) { }

        /// <summary>A new drop request.</summary>
        public static DsspDefaultDrop Instance
        {
            get { return new DsspDefaultDrop(); }
        }
    }

    /// <summary>Asks a service for its state, whatever its type.</summary>
    public class DsspDefaultGet : Get<GetRequestType, PortSet<object, Fault>>
    {
        public DsspDefaultGet() { }
        public DsspDefaultGet(GetRequestType body) : base(body) { }
    }

    /// <summary>A response port: the answer or a fault.</summary>
    public class DsspResponsePort<T> : PortSet<T, Fault>
    {
    }

    [DataContract]
    public class LookupRequestType
    {
    }

    [DataContract]
    public class DropRequestType
    {
    }

    [DataContract]
    public class GetRequestType
    {
        public static readonly GetRequestType Instance = new GetRequestType();
    }

    [DataContract]
    public class DefaultDropResponseType
    {
        public static readonly DefaultDropResponseType Instance = new DefaultDropResponseType();
    }

    [DataContract]
    public class DefaultUpdateResponseType
    {
        public static readonly DefaultUpdateResponseType Instance = new DefaultUpdateResponseType();
    }

    [DataContract]
    public class DefaultReplaceResponseType
    {
        public static readonly DefaultReplaceResponseType Instance = new DefaultReplaceResponseType();
    }

    [DataContract]
    public class DefaultSubmitResponseType
    {
        public static readonly DefaultSubmitResponseType Instance = new DefaultSubmitResponseType();
    }

    [DataContract]
    public class DefaultInsertResponseType
    {
        public static readonly DefaultInsertResponseType Instance = new DefaultInsertResponseType();
    }

    /// <summary>A subscription: who gets the notifications and of which operations.</summary>
    [DataContract]
    public class SubscribeRequestType
    {
        public SubscribeRequestType() { }

        public SubscribeRequestType(string subscriber)
        {
            Subscriber = subscriber;
        }

        [DataMember]
        public string Subscriber { get; set; }

        [DataMember]
        public string[] TypeFilter { get; set; }
    }

    [DataContract]
    public class SubscribeResponseType
    {
        public SubscribeResponseType() { }

        public SubscribeResponseType(string subscriber, string subscriptionManager)
        {
            Subscriber = subscriber;
            SubscriptionManager = subscriptionManager;
        }

        [DataMember]
        public string Subscriber { get; set; }

        [DataMember]
        public string SubscriptionManager { get; set; }
    }

    /// <summary>Who a service is: contract, address, aliases and partners.</summary>
    [DataContract]
    public class ServiceInfoType
    {
        public ServiceInfoType()
        {
            AliasList = new List<string>();
            PartnerList = new List<PartnerType>();
        }

        public ServiceInfoType(string contract) : this()
        {
            Contract = contract;
        }

        public ServiceInfoType(string contract, string service) : this(contract)
        {
            Service = service;
        }

        [DataMember]
        public string Contract { get; set; }

        [DataMember]
        public string Service { get; set; }

        [DataMember]
        public List<string> AliasList { get; set; }

        [DataMember]
        public List<PartnerType> PartnerList { get; set; }
    }

    /// <summary>A partner of a service: its name, contract and address.</summary>
    [DataContract]
    public class PartnerType
    {
        public PartnerType() { }

        public PartnerType(string name, string contract, string service)
        {
            Name = new XmlQualifiedName(name, contract ?? "");
            Contract = contract;
            Service = service;
        }

        public PartnerType(XmlQualifiedName name, string contract, string service)
        {
            Name = name;
            Contract = contract;
            Service = service;
        }

        [DataMember]
        public XmlQualifiedName Name { get; set; }

        [DataMember]
        public string Contract { get; set; }

        [DataMember]
        public string Service { get; set; }
    }

    [DataContract]
    public class LookupResponse : ServiceInfoType
    {
    }

    /// <summary>The answer to a creation request: the address of the new service.</summary>
    [DataContract]
    public class CreateResponse
    {
        public CreateResponse() { }

        public CreateResponse(string service)
        {
            Service = service;
        }

        [DataMember]
        public string Service { get; set; }
    }

    /// <summary>Handed to a service's constructor: the node that creates it and what it is asked to be.</summary>
    public class DsspServiceCreationPort : Port<CreateResponse>
    {
        public DsspServiceCreationPort(Microsoft.Dss.Hosting.DssNode node, ServiceInfoType request)
        {
            Node = node;
            Request = request;
        }

        public Microsoft.Dss.Hosting.DssNode Node { get; private set; }
        public ServiceInfoType Request { get; private set; }
    }
}

namespace Microsoft.Dss.Core.DsspHttp
{
    using Microsoft.Dss.ServiceModel.Dssp;

    /// <summary>A GET that reaches a service over HTTP. This node serves no HTTP, so none is ever posted.</summary>
    public class HttpGet : Get<GetRequestType, PortSet<object, Fault>>
    {
    }
}

namespace Microsoft.Dss.Services.Serializer
{
    /// <summary>Binary form of the values a proxy's Serialize writes by hand.</summary>
    public static class BinarySerializationHelper
    {
        public static void SerializeDateTime(DateTime value, BinaryWriter writer)
        {
            writer.Write(value.ToBinary());
        }

        public static DateTime DeserializeDateTime(BinaryReader reader)
        {
            return DateTime.FromBinary(reader.ReadInt64());
        }
    }
}
