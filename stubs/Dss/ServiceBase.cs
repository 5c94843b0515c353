// Stand-in for the DSS runtime of the robotics runtime: the base class of every service. Written from the
// project's calls; not the runtime's own code.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using Microsoft.Ccr.Adapters.WinForms;
using Microsoft.Ccr.Core;
using Microsoft.Ccr.Core.Arbiters;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Services.ControlPanel;
using Microsoft.Dss.Services.Directory;
using Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace Microsoft.Dss.Core
{
    /// <summary>What a service is created in: the node and the request that created it.</summary>
    public class ServiceEnvironment
    {
        public ServiceEnvironment(DsspServiceCreationPort creationPort)
        {
            CreationPort = creationPort;
        }

        public DsspServiceCreationPort CreationPort { get; private set; }
    }
}

namespace Microsoft.Dss.ServiceModel.DsspServiceBase
{
    public enum LogGroups
    {
        Console,
        Activation
    }

    public abstract class DsspServiceBase
    {
        readonly DssNode _node;
        readonly ServiceInfoType _request;
        readonly DispatcherQueue _taskQueue;
        readonly Interleave _mainPortInterleave = new Interleave();
        readonly object _lock = new object();
        WinFormsServicePort _winFormsServicePort;
        ServiceInfoType _serviceInfo;
        IPortSet _mainPort;

        protected DsspServiceBase(DsspServiceCreationPort creationPort)
        {
            _node = creationPort.Node;
            _request = creationPort.Request;
            _taskQueue = new DispatcherQueue(GetType().Name, _node.Dispatcher);
        }

        protected DsspServiceBase(DsspServiceBase source)
            : this(new DsspServiceCreationPort(source._node, new ServiceInfoType()))
        {
        }

        protected DsspServiceBase(ServiceEnvironment environment)
            : this(environment.CreationPort)
        {
        }

        internal DssNode Node
        {
            get { return _node; }
        }

        internal ServiceInfoType Request
        {
            get { return _request; }
        }

        internal IPortSet MainPort
        {
            get { return _mainPort; }
            set { _mainPort = value; }
        }

        internal FieldInfo StateField { get; set; }

        /// <summary>Address, contract and partners of this service.</summary>
        protected internal ServiceInfoType ServiceInfo
        {
            get { return _serviceInfo; }
            internal set { _serviceInfo = value; }
        }

        protected DispatcherQueue TaskQueue
        {
            get { return _taskQueue; }
        }

        protected Interleave MainPortInterleave
        {
            get { return _mainPortInterleave; }
        }

        protected WinFormsServicePort WinFormsServicePort
        {
            get
            {
                lock (_lock)
                {
                    if (_winFormsServicePort == null)
                    {
                        _winFormsServicePort = WinFormsAdapter.Create(_taskQueue);
                    }
                    return _winFormsServicePort;
                }
            }
        }

        protected ConstructorPort ConstructorPort
        {
            get { return _node.ConstructorPort; }
        }

        protected DirectoryPort DirectoryPort
        {
            get { return _node.DirectoryPort; }
        }

        protected ControlPanelPort ControlPanelPort
        {
            get { return _node.ControlPanelPort; }
        }

        internal void StartService()
        {
            Start();
        }

        /// <summary>Activates the [ServiceHandler] methods, and defaults for Lookup, Drop and Get, on the main port.</summary>
        protected virtual void Start()
        {
            List<ReceiverTask> teardown = new List<ReceiverTask>();
            List<ReceiverTask> exclusive = new List<ReceiverTask>();
            List<ReceiverTask> concurrent = new List<ReceiverTask>();
            PortSet mainPort = _mainPort as PortSet;
            if (mainPort != null)
            {
                List<Type> handled = new List<Type>();
                for (Type type = GetType(); type != null && type != typeof(DsspServiceBase); type = type.BaseType)
                {
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        ServiceHandlerAttribute attribute = (ServiceHandlerAttribute)Attribute.GetCustomAttribute(method, typeof(ServiceHandlerAttribute));
                        ParameterInfo[] parameters = method.GetParameters();
                        if (attribute == null || parameters.Length != 1 || handled.Contains(parameters[0].ParameterType))
                        {
                            continue;
                        }
                        IPort port = mainPort[parameters[0].ParameterType];
                        if (port == null)
                        {
                            continue;
                        }
                        handled.Add(parameters[0].ParameterType);
                        ReceiverTask receiver = DssNode.MakeHandlerReceiver(port, this, method);
                        Group(attribute.Behavior, teardown, exclusive, concurrent).Add(receiver);
                    }
                }
                foreach (IPort port in mainPort.Ports)
                {
                    Type operation = port.GetType().GetGenericArguments()[0];
                    if (handled.Contains(operation))
                    {
                        continue;
                    }
                    if (operation == typeof(DsspDefaultLookup))
                    {
                        concurrent.Add(Arbiter.Receive<DsspDefaultLookup>(true, (Port<DsspDefaultLookup>)port, DefaultLookupHandler));
                    }
                    else if (operation == typeof(DsspDefaultDrop))
                    {
                        teardown.Add(Arbiter.Receive<DsspDefaultDrop>(true, (Port<DsspDefaultDrop>)port, DefaultDropHandler));
                    }
                    else if (DssNode.IsGenericSubclass(operation, typeof(Get<,>)))
                    {
                        concurrent.Add(DssNode.MakeReceiver(port, new Handler<DsspOperation>(DefaultGetHandler)));
                    }
                }
            }
            _mainPortInterleave.CombineWith(new Interleave(new TeardownReceiverGroup(teardown.ToArray()), new ExclusiveReceiverGroup(exclusive.ToArray()), new ConcurrentReceiverGroup(concurrent.ToArray())));
            Arbiter.Activate(_taskQueue, _mainPortInterleave);
        }

        static List<ReceiverTask> Group(ServiceHandlerBehavior behavior, List<ReceiverTask> teardown, List<ReceiverTask> exclusive, List<ReceiverTask> concurrent)
        {
            switch (behavior)
            {
                case ServiceHandlerBehavior.Teardown:
                    return teardown;
                case ServiceHandlerBehavior.Concurrent:
                    return concurrent;
                default:
                    return exclusive;
            }
        }

        #region Default handlers
        protected void DefaultLookupHandler(DsspDefaultLookup lookup)
        {
            LookupResponse response = new LookupResponse();
            response.Contract = _serviceInfo.Contract;
            response.Service = _serviceInfo.Service;
            response.AliasList = new List<string>(_serviceInfo.AliasList);
            response.PartnerList = new List<PartnerType>(_serviceInfo.PartnerList);
            lookup.ResponsePort.Post(response);
        }

        protected void DefaultDropHandler(DsspDefaultDrop drop)
        {
            drop.ResponsePort.Post(DefaultDropResponseType.Instance);
            Shutdown();
        }

        protected void DefaultGetHandler(DsspOperation get)
        {
            get.ResponsePortSet.PostUnknownType(StateField == null ? null : StateField.GetValue(this));
        }
        #endregion

        /// <summary>Ends this service: it leaves the directory and its main port stops handling requests.</summary>
        protected void Shutdown()
        {
            _mainPortInterleave.Cleanup();
            _node.Remove(this);
        }

        #region Ports to other services
        protected T ServiceForwarder<T>(string uri) where T : IPortSet, new()
        {
            return _node.Forwarder<T>(uri);
        }

        protected T ServiceForwarder<T>(Uri uri) where T : IPortSet, new()
        {
            return _node.Forwarder<T>(uri.ToString());
        }

        protected Port<DsspOperation> ServiceForwarderUnknownType(Uri uri)
        {
            return _node.ForwarderUnknownType(uri.ToString());
        }

        protected Port<DateTime> TimeoutPort(int milliseconds)
        {
            return TimeoutPort(TimeSpan.FromMilliseconds(milliseconds));
        }

        protected Port<DateTime> TimeoutPort(TimeSpan timeSpan)
        {
            Port<DateTime> port = new Port<DateTime>();
            _taskQueue.EnqueueTimer(timeSpan, port);
            return port;
        }

        /// <summary>The partner of this name in the list, matched by its local name.</summary>
        protected static PartnerType FindPartner(XmlQualifiedName name, List<PartnerType> partners)
        {
            if (partners == null)
            {
                return null;
            }
            return partners.Find(delegate(PartnerType partner) { return partner.Name != null && partner.Name.Name == name.Name; });
        }
        #endregion

        #region Tasks
        protected void Activate(params ITask[] tasks)
        {
            Arbiter.Activate(_taskQueue, tasks);
        }

        protected void SpawnIterator(IteratorHandler handler)
        {
            _taskQueue.Enqueue(new IterativeTask(handler));
        }

        protected void SpawnIterator<T0>(T0 parameter0, IteratorHandler<T0> handler)
        {
            _taskQueue.Enqueue(new IterativeTask<T0>(parameter0, handler));
        }

        protected void SpawnIterator<T0, T1>(T0 parameter0, T1 parameter1, IteratorHandler<T0, T1> handler)
        {
            _taskQueue.Enqueue(new IterativeTask<T0, T1>(parameter0, parameter1, handler));
        }
        #endregion

        #region Subscriptions
        /// <summary>The name a type filter uses for an operation type (its class name, the same in proxy and service).</summary>
        public static string GetTypeFilterDescription(Type type)
        {
            return type.Name;
        }

        /// <summary>Adds the subscriber to the manager; on success answers the subscription request.</summary>
        protected SuccessFailurePort SubscribeHelper(SubscriptionManagerPort submgrPort, SubscribeRequestType request, PortSet<SubscribeResponseType, Fault> responsePort)
        {
            SuccessFailurePort result = new SuccessFailurePort();
            InsertSubscription insert = new InsertSubscription(request);
            submgrPort.Post(insert);
            Activate(Arbiter.Choice(insert.ResponsePort,
                delegate(SuccessResult success)
                {
                    responsePort.Post(new SubscribeResponseType(request.Subscriber, _serviceInfo.Service));
                    result.Post(success);
                },
                delegate(Exception exception)
                {
                    responsePort.Post(Fault.FromException(exception));
                    result.Post(exception);
                }));
            return result;
        }

        protected void SendNotification<T>(SubscriptionManagerPort submgrPort, T operation) where T : DsspOperation, new()
        {
            submgrPort.Post(new SubmitNotification(operation, null));
        }

        protected void SendNotification<T>(SubscriptionManagerPort submgrPort, object body) where T : DsspOperation, new()
        {
            T operation = new T();
            operation.SetBody(body);
            submgrPort.Post(new SubmitNotification(operation, null));
        }

        protected void SendNotificationToTarget<T>(string subscriber, SubscriptionManagerPort submgrPort, T operation) where T : DsspOperation, new()
        {
            submgrPort.Post(new SubmitNotification(operation, subscriber));
        }

        protected void SendNotificationToTarget<T>(string subscriber, SubscriptionManagerPort submgrPort, object body) where T : DsspOperation, new()
        {
            T operation = new T();
            operation.SetBody(body);
            submgrPort.Post(new SubmitNotification(operation, subscriber));
        }
        #endregion

        #region Logging
        protected void LogInfo(string message)
        {
            Console.WriteLine("[{0}] {1}", Name, message);
        }

        /// <summary>
        /// The group is ignored in this stub, so every message goes to standard output with the
        /// service name in front. The DSS runtime uses the group to decide where an entry is
        /// logged, for example whether it also appears on the node's console.
        /// </summary>
        protected void LogInfo(LogGroups group, string message)
        {
            LogInfo(message);
        }

        protected void LogError(string message)
        {
            Console.Error.WriteLine("[{0}] error: {1}", Name, message);
        }

        /// <summary>
        /// As with LogInfo, the group is ignored in this stub and the message always goes to
        /// standard error. The DSS runtime files the entry under the group it is given.
        /// </summary>
        protected void LogError(LogGroups group, string message)
        {
            LogError(message);
        }

        protected void LogError(Exception exception)
        {
            LogError(exception.ToString());
        }

        protected void LogError(string message, Exception exception)
        {
            LogError(message + ": " + exception);
        }

        protected void LogError(Fault fault)
        {
            LogError(fault.ToString());
        }

        string Name
        {
            get { return _serviceInfo != null && _serviceInfo.Service != null ? _serviceInfo.Service : GetType().Name; }
        }
        #endregion
    }
}
