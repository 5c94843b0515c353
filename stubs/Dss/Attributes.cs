// Stand-in for the DSS runtime of the robotics runtime: the attributes services, contracts and data types
// are marked with. Written from the project's calls; not the runtime's own code.
using System;

namespace Microsoft.Dss.Core.Attributes
{
    /// <summary>Names the contract a service class implements.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ContractAttribute : Attribute
    {
        public ContractAttribute(string identifier)
        {
            Identifier = identifier;
        }

        public string Identifier { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
    public sealed class DataContractAttribute : Attribute
    {
        public string Namespace { get; set; }
        public bool ExcludeFromProxy { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class DataMemberAttribute : Attribute
    {
        public int Order { get; set; }
    }

    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class DataMemberConstructorAttribute : Attribute
    {
        public int Order { get; set; }
    }

    /// <summary>Marks the service's main operations port.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ServicePortAttribute : Attribute
    {
        public ServicePortAttribute() { }

        public ServicePortAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
        public bool AllowMultipleInstances { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ServiceStateAttribute : Attribute
    {
    }

    public enum PartnerCreationPolicy
    {
        CreateAlways,
        UseExisting,
        UseExistingOrCreate
    }

    /// <summary>Marks a field as the port of a partner service that the runtime finds or creates.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class PartnerAttribute : Attribute
    {
        public PartnerAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string Contract { get; set; }
        public PartnerCreationPolicy CreationPolicy { get; set; }
        public bool Optional { get; set; }
    }

    /// <summary>Marks the port of the service's own subscription manager.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class SubscriptionManagerPartnerAttribute : Attribute
    {
    }

    public enum ServiceHandlerBehavior
    {
        Concurrent,
        Exclusive,
        Teardown
    }

    /// <summary>Marks a method that handles one operation of the main port.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class ServiceHandlerAttribute : Attribute
    {
        public ServiceHandlerAttribute() : this(ServiceHandlerBehavior.Exclusive) { }

        public ServiceHandlerAttribute(ServiceHandlerBehavior behavior)
        {
            Behavior = behavior;
        }

        public ServiceHandlerBehavior Behavior { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class EmbeddedResourceAttribute : Attribute
    {
        public EmbeddedResourceAttribute(string resource)
        {
            Resource = resource;
        }

        public string Resource { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ActivationSettingsAttribute : Attribute
    {
        public bool ShareDispatcher { get; set; }
        public int ExecutionUnitsPerDispatcher { get; set; }
    }
}
