// Stand-in for namespaces of the robotics runtime's simulator that the project names only in usings;
// each holds one small type of its kind. Written from the project's usings.
namespace Microsoft.Robotics.Simulation.Partners
{
    /// <summary>The partner names by which services reach the simulator.</summary>
    public static class PartnerNames
    {
        public const string Engine = "Engine";
    }
}

namespace Microsoft.Robotics.Simulation.Channels
{
    /// <summary>What a simulated sensor reports on its channel.</summary>
    public enum SensorChannel { Contact, Distance, Image }
}

namespace Microsoft.Robotics.Simulation.Web
{
    /// <summary>The path of the simulator's page on the node.</summary>
    public static class WebPaths
    {
        public const string Simulator = "/simulator";
    }
}

namespace Microsoft.Robotics.Simulation.Sensors
{
    /// <summary>The kinds of simulated sensor.</summary>
    public enum SensorType { Contact, Cliff, Camera }
}

namespace Microsoft.Robotics.Common
{
    /// <summary>Units the robotics services share.</summary>
    public static class Units
    {
        public const double DegreesPerRadian = 180.0 / System.Math.PI;
    }
}
