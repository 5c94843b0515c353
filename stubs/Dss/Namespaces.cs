// Stand-in for namespaces of the DSS runtime that the project names only in usings; each holds one small type
// of its kind. Written from the project's usings.
namespace Microsoft.Dss.Base
{
    /// <summary>The version of the DSS base types.</summary>
    public static class DssVersion
    {
        public const string Current = "2.0";
    }
}

namespace Microsoft.Dss.Core.DsspHttpUtilities
{
    /// <summary>The content types of the node's HTTP answers.</summary>
    public static class MediaTypes
    {
        public const string Xml = "text/xml";
    }
}

namespace Microsoft.Dss.Core.Environment
{
    /// <summary>Where the node keeps its files: the folder of its assemblies.</summary>
    public static class NodeFolders
    {
        public static string Bin
        {
            get { return System.IO.Path.GetDirectoryName(new System.Uri(typeof(NodeFolders).Assembly.CodeBase).LocalPath); }
        }
    }
}

namespace Microsoft.Dss.Runtime
{
    /// <summary>The name of the runtime's assembly.</summary>
    public static class RuntimeAssembly
    {
        public const string Name = "Microsoft.Dss.Runtime";
    }
}

namespace Microsoft.Dss.ServiceModel.Dssp.Attributes
{
    /// <summary>Names the DSSP verb an operation type carries.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class DsspVerbAttribute : System.Attribute
    {
        public DsspVerbAttribute(string verb)
        {
            Verb = verb;
        }

        public string Verb { get; private set; }
    }
}

namespace Microsoft.Dss.Services.Subscriptions
{
    /// <summary>The kinds of subscription a service accepts.</summary>
    public enum SubscriptionKind { Notifications, Replace }
}

namespace Microsoft.Dss.ServiceModel.Dss
{
    /// <summary>The version of the service model.</summary>
    public static class ServiceModelVersion
    {
        public const string Current = "2.0";
    }
}
