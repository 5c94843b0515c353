using System.Windows;

namespace Microsoft.Robotics.RalvaVex.MakeSumoPlayer
{
    public partial class App : Application
    {
    }
}
