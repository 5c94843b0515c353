// Stand-in for the DSS runtime of the robotics runtime: the node's own services (constructor, directory,
// manifest loader, mount service, control panel) and the subscription manager. Written from the
// project's calls; not the runtime's own code.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Manifest;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace Microsoft.Dss.Services.Constructor
{
    public sealed class Contract
    {
        /// <summary>
        /// In this stub the identifier is a fixed example address, not the constructor contract
        /// identifier of the DSS runtime. It matches only code built against this stub. The
        /// directory and control panel identifiers below are the same kind of address.
        /// </summary>
        public const string Identifier = "http://www.dss-node.example/2009/constructor.html";
    }

    /// <summary>Asks the node to create a service of a contract.</summary>
    public class Create : DsspOperation<ServiceInfoType, DsspResponsePort<CreateResponse>>
    {
        public Create() { }
        public Create(ServiceInfoType body) : base(body) { }
        public Create(ServiceInfoType body, DsspResponsePort<CreateResponse> responsePort) : base(body, responsePort) { }
    }

    public class ConstructorPort : PortSet<DsspDefaultLookup, DsspDefaultDrop, Create>
    {
    }

    [Contract(Contract.Identifier)]
    public class ConstructorService : DsspServiceBase
    {
        [ServicePort("/constructor")]
        ConstructorPort _mainPort = new ConstructorPort();

        public ConstructorService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void CreateHandler(Create create)
        {
            try
            {
                create.ResponsePort.Post(new CreateResponse(Node.CreateService(create.Body)));
            }
            catch (Exception exception)
            {
                LogError(exception);
                create.ResponsePort.Post(Fault.FromException(exception));
            }
        }
    }
}

namespace Microsoft.Dss.Services.Directory
{
    public sealed class Contract
    {
        public const string Identifier = "http://www.dss-node.example/2009/directory.html";
    }

    /// <summary>What to look for: a contract, a service address, or both.</summary>
    [DataContract]
    public class QueryRequestType
    {
        public QueryRequestType() { }

        public QueryRequestType(ServiceInfoType filter)
        {
            Filter = filter;
        }

        [DataMember]
        public ServiceInfoType Filter { get; set; }
    }

    [DataContract]
    public class QueryResponseType
    {
        [DataMember]
        public ServiceInfoType[] RecordList { get; set; }
    }

    public class Query : Query<QueryRequestType, DsspResponsePort<QueryResponseType>>
    {
        public Query() { }
        public Query(QueryRequestType body) : base(body) { }
        public Query(QueryRequestType body, DsspResponsePort<QueryResponseType> responsePort) : base(body, responsePort) { }
    }

    public class DirectoryPort : PortSet<DsspDefaultLookup, DsspDefaultDrop, Query>
    {
    }

    /// <summary>Lists the node's services, each with its partners.</summary>
    [Contract(Contract.Identifier)]
    public class DirectoryService : DsspServiceBase
    {
        [ServicePort("/directory")]
        DirectoryPort _mainPort = new DirectoryPort();

        public DirectoryService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void QueryHandler(Query query)
        {
            QueryResponseType response = new QueryResponseType();
            response.RecordList = Node.Query(query.Body.Filter).ToArray();
            query.ResponsePort.Post(response);
        }
    }
}

namespace Microsoft.Dss.Services.ManifestLoader
{
    public sealed class Contract
    {
        public const string Identifier = "http://schemas.microsoft.com/xw/2004/10/manifestloader.html";
    }

    [DataContract]
    public class InsertRequestType
    {
        [DataMember]
        public ManifestType Manifest { get; set; }
    }

    /// <summary>The outcome of creating one service of a manifest.</summary>
    [DataContract]
    public class CreateResultType
    {
        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public ServiceInfoType Info { get; set; }
    }

    [DataContract]
    public class InsertResponseType
    {
        public InsertResponseType()
        {
            CreateResultList = new List<CreateResultType>();
        }

        [DataMember]
        public List<CreateResultType> CreateResultList { get; set; }
    }

    public class Insert : Insert<InsertRequestType, PortSet<InsertResponseType, Fault>>
    {
        public Insert() { }
        public Insert(InsertRequestType body) : base(body) { }
    }

    public class ManifestLoaderPort : PortSet<DsspDefaultLookup, DsspDefaultDrop, Insert>
    {
    }

    /// <summary>Starts the services a manifest lists.</summary>
    [Contract(Contract.Identifier)]
    public class ManifestLoaderService : DsspServiceBase
    {
        [ServicePort("/manifestloader")]
        ManifestLoaderPort _mainPort = new ManifestLoaderPort();

        public ManifestLoaderService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public void InsertHandler(Insert insert)
        {
            InsertResponseType response = new InsertResponseType();
            response.CreateResultList = Node.InsertManifest(insert.Body.Manifest);
            insert.ResponsePort.Post(response);
        }
    }
}

namespace Microsoft.Dss.Services.MountService
{
    /// <summary>Reads the files under the node's folder: a DsspDefaultGet on /mountpoint/(path) answers a manifest.</summary>
    public class MountServiceOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, DsspDefaultGet>
    {
    }
}

namespace Microsoft.Dss.Services.ControlPanel
{
    public sealed class Contract
    {
        public const string Identifier = "http://www.dss-node.example/2009/controlpanel.html";
    }

    public class ControlPanelPort : PortSet<DsspDefaultLookup, DsspDefaultDrop>
    {
    }

    /// <summary>A drop ends every service of the node and the process's UI thread.</summary>
    [Contract(Contract.Identifier)]
    public class ControlPanelService : DsspServiceBase
    {
        [ServicePort("/controlpanel")]
        ControlPanelPort _mainPort = new ControlPanelPort();

        public ControlPanelService(DsspServiceCreationPort creationPort) : base(creationPort) { }

        [ServiceHandler(ServiceHandlerBehavior.Teardown)]
        public void DropHandler(DsspDefaultDrop drop)
        {
            drop.ResponsePort.Post(DefaultDropResponseType.Instance);
            Node.Shutdown();
        }
    }
}

namespace Microsoft.Dss.Services.SubscriptionManager
{
    /// <summary>Adds a subscriber (its address and type filter).</summary>
    public class InsertSubscription
    {
        public InsertSubscription(SubscribeRequestType subscription)
        {
            Subscription = subscription;
            ResponsePort = new SuccessFailurePort();
        }

        public SubscribeRequestType Subscription { get; private set; }
        public SuccessFailurePort ResponsePort { get; private set; }
    }

    /// <summary>A notification for every subscriber whose filter takes it, or for one target only.</summary>
    public class SubmitNotification
    {
        public SubmitNotification(DsspOperation notification, string target)
        {
            Notification = notification;
            Target = target;
        }

        public DsspOperation Notification { get; private set; }
        public string Target { get; private set; }
    }

    public class SubscriptionManagerPort : PortSet<InsertSubscription, SubmitNotification>
    {
    }

    /// <summary>Keeps a service's subscribers and hands them its notifications, in the order they are sent.</summary>
    public class SubscriptionManager
    {
        readonly Microsoft.Dss.Hosting.DssNode _node;
        readonly List<SubscribeRequestType> _subscribers = new List<SubscribeRequestType>();

        /// <summary>
        /// In this stub the subscription manager is a plain object whose handlers are activated
        /// directly on the owner's queue. In the DSS runtime it is a separate service, which the
        /// owning service reaches as a partner through this port.
        /// </summary>
        public SubscriptionManager(Microsoft.Dss.Hosting.DssNode node, SubscriptionManagerPort port, DispatcherQueue queue)
        {
            _node = node;
            Arbiter.Activate(queue, Arbiter.Interleave(
                new TeardownReceiverGroup(),
                new ExclusiveReceiverGroup(
                    Arbiter.Receive<InsertSubscription>(true, port, InsertHandler),
                    Arbiter.Receive<SubmitNotification>(true, port, SubmitHandler)),
                new ConcurrentReceiverGroup()));
        }

        void InsertHandler(InsertSubscription insert)
        {
            _subscribers.RemoveAll(delegate(SubscribeRequestType s) { return s.Subscriber == insert.Subscription.Subscriber; });
            _subscribers.Add(insert.Subscription);
            insert.ResponsePort.Post(SuccessResult.Instance);
        }

        void SubmitHandler(SubmitNotification submit)
        {
            string name = DsspServiceBase.GetTypeFilterDescription(submit.Notification.GetType());
            foreach (SubscribeRequestType subscriber in _subscribers.ToArray())
            {
                if (submit.Target != null && submit.Target != subscriber.Subscriber)
                {
                    continue;
                }
                if (subscriber.TypeFilter != null && subscriber.TypeFilter.Length > 0 && Array.IndexOf(subscriber.TypeFilter, name) < 0)
                {
                    continue;
                }
                if (!_node.Notify(subscriber.Subscriber, submit.Notification))
                {
                    _subscribers.Remove(subscriber);
                }
            }
        }
    }
}
