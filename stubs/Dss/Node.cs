// Stand-in for the DSS runtime of the robotics runtime: a node. It creates services from manifests and by
// contract, fills their ports and partners, and carries messages between them, converting proxy types to
// service types (and answers and notifications back) with the transforms the project registers.
// Written from the project's calls; not the runtime's own code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using Microsoft.Ccr.Core;
using Microsoft.Ccr.Core.Arbiters;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Manifest;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.ManifestLoader;
using Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace Microsoft.Dss.Hosting
{
    public class DssNode
    {
        const string MountPoint = "/mountpoint/";

        static readonly string[] SkippedAssemblies = { "System.", "Microsoft.TestPlatform", "Microsoft.VisualStudio", "Microsoft.CodeCoverage", "Microsoft.Win32", "Microsoft.Bcl", "Microsoft.Extensions", "xunit", "testhost", "netstandard", "Newtonsoft", "NLua", "KeraLua", "Mono." };

        readonly object _lock = new object();
        readonly object _createLock = new object();
        readonly Dictionary<string, DsspServiceBase> _services = new Dictionary<string, DsspServiceBase>(StringComparer.OrdinalIgnoreCase);
        readonly List<DsspServiceBase> _order = new List<DsspServiceBase>();
        readonly Dictionary<string, IPort> _notificationTargets = new Dictionary<string, IPort>();
        readonly Dictionary<string, ServiceRecordType> _pending = new Dictionary<string, ServiceRecordType>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Type> _contracts = new Dictionary<string, Type>();
        readonly DispatcherQueue _inline = new InlineQueue();
        readonly ManualResetEvent _stopped = new ManualResetEvent(false);

        /// <summary>
        /// The port only goes into BaseUri in this stub, and no HTTP or TCP listener is opened. The
        /// DSS runtime serves its services over the network on its ports, so addresses built here
        /// reach services only inside this process.
        /// </summary>
        public DssNode(int port, string directory)
        {
            Directory = directory;
            BaseUri = "http://localhost:" + port;
            Dispatcher = new Dispatcher(0, "DssNode");
        }

        public string Directory { get; private set; }
        public string BaseUri { get; private set; }
        public Dispatcher Dispatcher { get; private set; }
        public WaitHandle Stopped { get { return _stopped; } }

        /// <summary>Ports to the node's own services, shared by every service of the node.</summary>
        internal Microsoft.Dss.Services.Constructor.ConstructorPort ConstructorPort { get; private set; }
        internal Microsoft.Dss.Services.Directory.DirectoryPort DirectoryPort { get; private set; }
        internal Microsoft.Dss.Services.ControlPanel.ControlPanelPort ControlPanelPort { get; private set; }
        string _controlPanelService;

        /// <summary>Loads the assemblies of the folder, registers their transforms and starts the node's services.</summary>
        public void Start()
        {
            foreach (string file in System.IO.Directory.GetFiles(Directory, "*.dll"))
            {
                LoadAssembly(file);
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type type in TypesOf(assembly))
                {
                    if (type.IsSubclassOf(typeof(TransformBase)))
                    {
                        RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                    }
                    else if (type.IsSubclassOf(typeof(DsspServiceBase)) && !type.IsAbstract)
                    {
                        ContractAttribute contract = (ContractAttribute)Attribute.GetCustomAttribute(type, typeof(ContractAttribute), false);
                        if (contract != null && !_contracts.ContainsKey(contract.Identifier))
                        {
                            _contracts.Add(contract.Identifier, type);
                        }
                    }
                }
            }
            DirectoryPort = Forwarder<Microsoft.Dss.Services.Directory.DirectoryPort>(CreateService(new ServiceInfoType(Microsoft.Dss.Services.Directory.Contract.Identifier)));
            ConstructorPort = Forwarder<Microsoft.Dss.Services.Constructor.ConstructorPort>(CreateService(new ServiceInfoType(Microsoft.Dss.Services.Constructor.Contract.Identifier)));
            CreateService(new ServiceInfoType(Microsoft.Dss.Services.ManifestLoader.Contract.Identifier));
            _controlPanelService = CreateService(new ServiceInfoType(Microsoft.Dss.Services.ControlPanel.Contract.Identifier));
            ControlPanelPort = Forwarder<Microsoft.Dss.Services.ControlPanel.ControlPanelPort>(_controlPanelService);
            Console.WriteLine("DssNode: started at {0}/", BaseUri);
        }

        static void LoadAssembly(string file)
        {
            string name = Path.GetFileName(file);
            foreach (string skipped in SkippedAssemblies)
            {
                if (name.StartsWith(skipped, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
            }
            try
            {
                AssemblyName assemblyName = AssemblyName.GetAssemblyName(file);
                foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (loaded.GetName().Name == assemblyName.Name)
                    {
                        return;
                    }
                }
                Assembly.LoadFrom(file);
            }
            catch (BadImageFormatException)
            {
                // a native library beside the assemblies
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine("DssNode: cannot load {0}: {1}", name, exception.Message);
            }
        }

        static IEnumerable<Type> TypesOf(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exception)
            {
                return Array.FindAll(exception.Types, delegate(Type type) { return type != null; });
            }
            catch (Exception)
            {
                return new Type[0];
            }
        }

        #region Manifests and creation
        public List<CreateResultType> LoadManifest(string file)
        {
            return InsertManifest(ManifestType.Load(file));
        }

        /// <summary>Creates the services of a manifest in order; a partner listed in it by address is created first.</summary>
        public List<CreateResultType> InsertManifest(ManifestType manifest)
        {
            List<CreateResultType> results = new List<CreateResultType>();
            lock (_createLock)
            {
                foreach (ServiceRecordType record in manifest.CreateServiceList)
                {
                    if (record.Service != null)
                    {
                        _pending[PathOf(record.Service)] = record;
                    }
                }
                foreach (ServiceRecordType record in manifest.CreateServiceList)
                {
                    CreateResultType result = new CreateResultType();
                    try
                    {
                        DsspServiceBase existing = record.Service == null ? null : Find(record.Service);
                        if (existing == null)
                        {
                            if (record.Service != null)
                            {
                                _pending.Remove(PathOf(record.Service));
                            }
                            existing = Find(CreateService(record));
                        }
                        result.Info = existing.ServiceInfo;
                        result.Result = true;
                    }
                    catch (Exception exception)
                    {
                        Console.Error.WriteLine("DssNode: cannot create {0}: {1}", record.Contract, exception.Message);
                        result.Info = record;
                        result.Result = false;
                    }
                    results.Add(result);
                }
                _pending.Clear();
            }
            return results;
        }

        /// <summary>Creates a service of the request's contract, at its address if it names one; gives its address.</summary>
        public string CreateService(ServiceInfoType request)
        {
            lock (_createLock)
            {
                Type type;
                if (request.Contract == null || !_contracts.TryGetValue(request.Contract, out type))
                {
                    throw new InvalidOperationException("No service implements contract " + request.Contract);
                }
                DsspServiceBase service;
                try
                {
                    service = (DsspServiceBase)Activator.CreateInstance(type, new DsspServiceCreationPort(this, request));
                }
                catch (TargetInvocationException exception)
                {
                    throw exception.InnerException;
                }
                Initialize(service, request);
                lock (_lock)
                {
                    _services[PathOf(service.ServiceInfo.Service)] = service;
                    _order.Add(service);
                }
                service.StartService();
                return service.ServiceInfo.Service;
            }
        }

        void Initialize(DsspServiceBase service, ServiceInfoType request)
        {
            Type type = service.GetType();
            string contract = ((ContractAttribute)Attribute.GetCustomAttribute(type, typeof(ContractAttribute), false)).Identifier;
            List<FieldInfo> fields = new List<FieldInfo>();
            for (Type level = type; level != null && level != typeof(object); level = level.BaseType)
            {
                fields.AddRange(level.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            }

            string path = null;
            foreach (FieldInfo field in fields)
            {
                ServicePortAttribute portAttribute = (ServicePortAttribute)Attribute.GetCustomAttribute(field, typeof(ServicePortAttribute));
                if (portAttribute == null || service.MainPort != null)
                {
                    continue;
                }
                if (field.GetValue(service) == null)
                {
                    field.SetValue(service, Activator.CreateInstance(field.FieldType));
                }
                service.MainPort = (IPortSet)field.GetValue(service);
                path = portAttribute.Path;
                if (request.Service == null && portAttribute.AllowMultipleInstances)
                {
                    path = (path ?? "") + "/" + Guid.NewGuid().ToString("N");
                }
            }
            if (request.Service != null)
            {
                path = PathOf(request.Service);
            }
            if (path == null)
            {
                path = "/" + type.Name.ToLowerInvariant();
            }
            lock (_lock)
            {
                if (_services.ContainsKey(path))
                {
                    path = path + "/" + Guid.NewGuid().ToString("N");
                }
            }

            ServiceInfoType info = new ServiceInfoType(contract, BaseUri + path);
            info.AliasList.Add(info.Service);
            service.ServiceInfo = info;
            foreach (FieldInfo field in fields)
            {
                if (Attribute.IsDefined(field, typeof(ServiceStateAttribute)))
                {
                    service.StateField = field;
                    if (field.GetValue(service) == null && field.FieldType.GetConstructor(Type.EmptyTypes) != null)
                    {
                        field.SetValue(service, Activator.CreateInstance(field.FieldType));
                    }
                }
                else if (Attribute.IsDefined(field, typeof(SubscriptionManagerPartnerAttribute)))
                {
                    SubscriptionManagerPort port = new SubscriptionManagerPort();
                    new SubscriptionManager(this, port, new DispatcherQueue("SubscriptionManager", Dispatcher));
                    field.SetValue(service, port);
                }
                else if (Attribute.IsDefined(field, typeof(EmbeddedResourceAttribute)))
                {
                    field.SetValue(service, WriteMedia(type.Assembly, ((EmbeddedResourceAttribute)Attribute.GetCustomAttribute(field, typeof(EmbeddedResourceAttribute))).Resource));
                }
            }
            foreach (FieldInfo field in fields)
            {
                PartnerAttribute partner = (PartnerAttribute)Attribute.GetCustomAttribute(field, typeof(PartnerAttribute));
                if (partner == null)
                {
                    continue;
                }
                PartnerType entry = FindEntry(request.PartnerList, partner.Name);
                string partnerContract = partner.Contract ?? (entry == null ? null : entry.Contract);
                string partnerUri = null;
                try
                {
                    partnerUri = ResolvePartner(partner, partnerContract, entry);
                }
                catch (Exception exception)
                {
                    Console.Error.WriteLine("DssNode: partner {0} of {1}: {2}", partner.Name, info.Service, exception.Message);
                }
                if (partnerUri == null && !partner.Optional)
                {
                    Console.Error.WriteLine("DssNode: partner {0} of {1} not found", partner.Name, info.Service);
                }
                if (partnerUri != null)
                {
                    field.SetValue(service, typeof(DssNode).GetMethod("Forwarder").MakeGenericMethod(field.FieldType).Invoke(this, new object[] { partnerUri }));
                    info.PartnerList.Add(new PartnerType(new XmlQualifiedName(partner.Name, contract), partnerContract, partnerUri));
                }
            }
            if (request.PartnerList != null)
            {
                foreach (PartnerType entry in request.PartnerList)
                {
                    if (entry.Name != null && FindEntry(info.PartnerList, entry.Name.Name) == null)
                    {
                        info.PartnerList.Add(new PartnerType(entry.Name, entry.Contract, entry.Service));
                    }
                }
            }
        }

        /// <summary>Writes the assembly's resource of this name to the media folder; gives its file name.</summary>
        string WriteMedia(Assembly assembly, string name)
        {
            string resource = Array.Find(assembly.GetManifestResourceNames(), delegate(string found) { return found == name || found.EndsWith("." + name); });
            if (resource == null)
            {
                Console.Error.WriteLine("DssNode: {0} has no resource {1}", assembly.GetName().Name, name);
                return null;
            }
            string media = Path.Combine(Directory, "media");
            System.IO.Directory.CreateDirectory(media);
            using (Stream input = assembly.GetManifestResourceStream(resource))
            using (FileStream output = File.Create(Path.Combine(media, name)))
            {
                input.CopyTo(output);
            }
            return name;
        }

        static PartnerType FindEntry(List<PartnerType> partners, string name)
        {
            if (partners == null)
            {
                return null;
            }
            return partners.Find(delegate(PartnerType partner) { return partner.Name != null && partner.Name.Name == name; });
        }

        /// <summary>A partner's address: the one the manifest gives, else one found or created by the policy.</summary>
        string ResolvePartner(PartnerAttribute partner, string contract, PartnerType entry)
        {
            if (entry != null && entry.Service != null)
            {
                DsspServiceBase existing = Find(entry.Service);
                if (existing != null)
                {
                    return existing.ServiceInfo.Service;
                }
                ServiceRecordType record;
                if (_pending.TryGetValue(PathOf(entry.Service), out record))
                {
                    _pending.Remove(PathOf(entry.Service));
                    return CreateService(record);
                }
                if (partner.CreationPolicy == PartnerCreationPolicy.UseExisting || contract == null)
                {
                    return null;
                }
                return CreateService(new ServiceInfoType(contract, entry.Service));
            }
            if (contract == null)
            {
                return null;
            }
            if (partner.CreationPolicy != PartnerCreationPolicy.CreateAlways)
            {
                List<ServiceInfoType> found = Query(new ServiceInfoType(contract));
                if (found.Count > 0)
                {
                    return found[0].Service;
                }
                if (partner.CreationPolicy == PartnerCreationPolicy.UseExisting)
                {
                    return null;
                }
            }
            return CreateService(new ServiceInfoType(contract));
        }
        #endregion

        #region Directory
        /// <summary>The running services that match the filter's contract and address (either may be null).</summary>
        public List<ServiceInfoType> Query(ServiceInfoType filter)
        {
            List<ServiceInfoType> result = new List<ServiceInfoType>();
            lock (_lock)
            {
                foreach (DsspServiceBase service in _order)
                {
                    ServiceInfoType info = service.ServiceInfo;
                    if (filter != null && filter.Contract != null && filter.Contract != info.Contract)
                    {
                        continue;
                    }
                    if (filter != null && filter.Service != null && string.Compare(PathOf(filter.Service), PathOf(info.Service), StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        continue;
                    }
                    result.Add(info);
                }
            }
            return result;
        }

        /// <summary>The service at this address, or null.</summary>
        public DsspServiceBase Find(string uri)
        {
            lock (_lock)
            {
                DsspServiceBase service;
                return _services.TryGetValue(PathOf(uri), out service) ? service : null;
            }
        }

        internal void Remove(DsspServiceBase service)
        {
            lock (_lock)
            {
                _order.Remove(service);
                if (service.ServiceInfo != null)
                {
                    _services.Remove(PathOf(service.ServiceInfo.Service));
                }
            }
        }

        /// <summary>Drops every service, then reports the node stopped.</summary>
        public void Shutdown()
        {
            List<DsspServiceBase> services;
            lock (_lock)
            {
                services = new List<DsspServiceBase>(_order);
            }
            foreach (DsspServiceBase service in services)
            {
                PortSet port = service.MainPort as PortSet;
                if (port != null && port[typeof(DsspDefaultDrop)] != null && service.ServiceInfo.Service != _controlPanelService)
                {
                    port.PostUnknownType(new DsspDefaultDrop());
                }
            }
            _stopped.Set();
        }

        static string PathOf(string uri)
        {
            if (uri == null)
            {
                return "";
            }
            Uri parsed;
            string path = Uri.TryCreate(uri, UriKind.Absolute, out parsed) ? parsed.AbsolutePath : (uri.StartsWith("/") ? uri : "/" + uri);
            path = Uri.UnescapeDataString(path);
            return path.Length > 1 ? path.TrimEnd('/') : path;
        }
        #endregion

        #region Forwarding
        /// <summary>A port set whose messages go to the service at this address.</summary>
        public T Forwarder<T>(string uri) where T : IPortSet, new()
        {
            T ports = new T();
            foreach (IPort port in ports.Ports)
            {
                Arbiter.Activate(_inline, MakeForwarding(port, uri));
            }
            return ports;
        }

        public Port<DsspOperation> ForwarderUnknownType(string uri)
        {
            Port<DsspOperation> port = new Port<DsspOperation>();
            Arbiter.Activate(_inline, MakeForwarding(port, uri));
            return port;
        }

        ReceiverTask MakeForwarding(IPort port, string uri)
        {
            return (ReceiverTask)Generic("Persistent", port).Invoke(null, new object[] { port, new Handler<object>(delegate(object message) { Forward(uri, message); }) });
        }

        /// <summary>Posts a message to a service, in the service's own types.</summary>
        public void Forward(string uri, object message)
        {
            DsspOperation operation = message as DsspOperation;
            string path = PathOf(uri);
            if (path.StartsWith(MountPoint, StringComparison.OrdinalIgnoreCase))
            {
                Mount(path.Substring(MountPoint.Length), operation);
                return;
            }
            DsspServiceBase service = uri == null ? null : Find(uri);
            if (service == null)
            {
                Fail(operation, DsspFaultCodes.UnknownEntry, "No service at " + uri);
                return;
            }
            try
            {
                if (!Deliver(service.MainPort, message))
                {
                    Fail(operation, DsspFaultCodes.ActionNotSupported, service.ServiceInfo.Service + " has no operation " + message.GetType().Name);
                }
            }
            catch (Exception exception)
            {
                Fail(operation, DsspFaultCodes.OperationFailed, exception.Message);
            }
        }

        /// <summary>
        /// The mount point in this stub answers only a Get for a file that exists, and it always
        /// parses that file as a manifest. The DSS mount service serves the files under its mount
        /// folder in general.
        /// </summary>
        void Mount(string file, DsspOperation operation)
        {
            string full = Path.Combine(Directory, file.Replace('/', Path.DirectorySeparatorChar));
            if (!(operation is DsspDefaultGet) || !File.Exists(full))
            {
                Fail(operation, DsspFaultCodes.UnknownEntry, "No manifest at " + MountPoint + file);
                return;
            }
            try
            {
                operation.ResponsePortSet.PostUnknownType(ManifestType.Load(full));
            }
            catch (Exception exception)
            {
                Fail(operation, DsspFaultCodes.OperationFailed, exception.Message);
            }
        }

        static void Fail(DsspOperation operation, XmlQualifiedName subcode, string reason)
        {
            if (operation != null && operation.ResponsePortSet != null)
            {
                operation.ResponsePortSet.PostUnknownType(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, subcode, reason));
            }
            else
            {
                Console.Error.WriteLine("DssNode: " + reason);
            }
        }

        /// <summary>
        /// Posts the message to the port of its type; else an operation to the operation of the same name,
        /// converted, with its answers converted back; else any message to a port its value (or its transform) fits.
        /// </summary>
        bool Deliver(IPort target, object message)
        {
            IPort[] ports;
            Type[] types = PortTypes(target, out ports);
            Type type = message.GetType();
            DsspOperation operation = message as DsspOperation;
            if (operation != null && operation.SubscriptionPort != null)
            {
                SubscribeRequestType subscription = operation.GetBody() as SubscribeRequestType;
                if (subscription != null && subscription.Subscriber == null)
                {
                    subscription.Subscriber = RegisterNotificationTarget(operation.SubscriptionPort);
                }
            }
            int index = Array.IndexOf(types, type);
            if (index >= 0)
            {
                ports[index].PostUnknownType(message);
                return true;
            }
            if (operation != null)
            {
                for (int i = 0; i < types.Length; i++)
                {
                    if (types[i].Name == type.Name && types[i].IsSubclassOf(typeof(DsspOperation)))
                    {
                        ports[i].PostUnknownType(ConvertOperation(operation, types[i]));
                        return true;
                    }
                }
                return false;
            }
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i].IsInstanceOfType(message))
                {
                    ports[i].PostUnknownType(message);
                    return true;
                }
            }
            Transform transform = TransformBase.GetTransform(type);
            if (transform != null)
            {
                object converted = transform(message);
                for (int i = 0; i < types.Length; i++)
                {
                    if (types[i].IsInstanceOfType(converted))
                    {
                        ports[i].PostUnknownType(converted);
                        return true;
                    }
                }
            }
            return false;
        }

        static Type[] PortTypes(IPort target, out IPort[] ports)
        {
            IPortSet set = target as IPortSet;
            ports = set != null ? new List<IPort>(set.Ports).ToArray() : new IPort[] { target };
            Type[] types = new Type[ports.Length];
            for (int i = 0; i < ports.Length; i++)
            {
                types[i] = ports[i].GetType().GetGenericArguments()[0];
            }
            return types;
        }

        DsspOperation ConvertOperation(DsspOperation operation, Type targetType)
        {
            DsspOperation converted = (DsspOperation)Activator.CreateInstance(targetType);
            converted.SetBody(ConvertValue(operation.GetBody(), converted.BodyType));
            converted.SubscriptionPort = operation.SubscriptionPort;
            if (operation.ResponsePortSet != null && converted.ResponsePortSet != null)
            {
                IPortSet answers = operation.ResponsePortSet;
                List<ReceiverTask> branches = new List<ReceiverTask>();
                foreach (IPort port in converted.ResponsePortSet.Ports)
                {
                    branches.Add((ReceiverTask)Generic("Once", port).Invoke(null, new object[] { port, new Handler<object>(delegate(object answer)
                    {
                        if (!Deliver(answers, answer))
                        {
                            answers.PostUnknownType(Fault.FromCodeSubcodeReason(FaultCodes.Receiver, DsspFaultCodes.OperationFailed, "Cannot convert the answer " + answer.GetType().FullName));
                        }
                    }) }));
                }
                Arbiter.Activate(_inline, new Choice(branches.ToArray()));
            }
            return converted;
        }

        static object ConvertValue(object value, Type targetType)
        {
            if (value == null || targetType.IsInstanceOfType(value))
            {
                return value;
            }
            Transform transform = TransformBase.GetTransform(value.GetType());
            if (transform != null)
            {
                object converted = transform(value);
                if (targetType.IsInstanceOfType(converted))
                {
                    return converted;
                }
            }
            throw new InvalidCastException("No transform from " + value.GetType().FullName + " to " + targetType.FullName);
        }
        #endregion

        #region Notifications
        string RegisterNotificationTarget(IPort port)
        {
            lock (_lock)
            {
                foreach (KeyValuePair<string, IPort> pair in _notificationTargets)
                {
                    if (ReferenceEquals(pair.Value, port))
                    {
                        return pair.Key;
                    }
                }
                string uri = BaseUri + "/notifications/" + Guid.NewGuid().ToString("N");
                _notificationTargets.Add(uri, port);
                return uri;
            }
        }

        /// <summary>Hands a notification to a subscriber, in the subscriber's types; false if it is gone.</summary>
        internal bool Notify(string subscriber, DsspOperation notification)
        {
            IPort target;
            lock (_lock)
            {
                _notificationTargets.TryGetValue(subscriber, out target);
            }
            if (target == null)
            {
                DsspServiceBase service = Find(subscriber);
                if (service == null)
                {
                    return false;
                }
                target = service.MainPort;
            }
            try
            {
                if (!Deliver(target, notification))
                {
                    Console.Error.WriteLine("DssNode: {0} takes no {1}", subscriber, notification.GetType().Name);
                }
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine("DssNode: notification to {0}: {1}", subscriber, exception.Message);
            }
            return true;
        }
        #endregion

        #region Receivers made by reflection
        static MethodInfo Generic(string name, IPort port)
        {
            return typeof(DssNode).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(port.GetType().GetGenericArguments()[0]);
        }

        static ReceiverTask Persistent<T>(Port<T> port, Handler<object> handler)
        {
            return new Receiver<T>(true, port, null, delegate(T message) { handler(message); });
        }

        static ReceiverTask Once<T>(Port<T> port, Handler<object> handler)
        {
            return new Receiver<T>(false, port, null, delegate(T message) { handler(message); });
        }

        static ReceiverTask Handle<T>(Port<T> port, Delegate handler)
        {
            IteratorHandler<T> iterator = handler as IteratorHandler<T>;
            if (iterator != null)
            {
                return new Receiver<T>(true, port, null, iterator);
            }
            return new Receiver<T>(true, port, null, (Handler<T>)handler);
        }

        /// <summary>A persistent receiver on the port that calls the service's handler method.</summary>
        internal static ReceiverTask MakeHandlerReceiver(IPort port, object target, MethodInfo method)
        {
            Type message = port.GetType().GetGenericArguments()[0];
            Type delegateType = typeof(IEnumerator<ITask>).IsAssignableFrom(method.ReturnType)
                ? typeof(IteratorHandler<>).MakeGenericType(message)
                : typeof(Handler<>).MakeGenericType(message);
            Delegate handler = Delegate.CreateDelegate(delegateType, target, method);
            return (ReceiverTask)Generic("Handle", port).Invoke(null, new object[] { port, handler });
        }

        /// <summary>A persistent receiver on the port that hands each operation to the handler.</summary>
        internal static ReceiverTask MakeReceiver(IPort port, Handler<DsspOperation> handler)
        {
            return (ReceiverTask)Generic("Persistent", port).Invoke(null, new object[] { port, new Handler<object>(delegate(object message) { handler((DsspOperation)message); }) });
        }

        internal static bool IsGenericSubclass(Type type, Type generic)
        {
            for (Type level = type; level != null; level = level.BaseType)
            {
                if (level.IsGenericType && level.GetGenericTypeDefinition() == generic)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>Runs each task on the posting thread, so forwarded messages keep their order.</summary>
        class InlineQueue : DispatcherQueue
        {
            public InlineQueue() : base("DssNodeForwarding") { }

            protected override void Dispatch(Handler work)
            {
                work();
            }
        }
    }
}
