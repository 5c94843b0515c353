/*
 * Converts the dashboard service state between its proxy type and its service type in both
 * directions. The static constructor calls Register, which hands each direction's conversion
 * method to TransformBase. Each conversion builds a new target object and copies only the two
 * player fields across.
 */
namespace Dss.Transforms.TransformMicrosoft {
    public class Transforms : Microsoft.Dss.Core.Transforms.TransformBase {
        /// <summary>
        /// Runs once, before the class is first used, so the conversions are registered without
        /// callers having to invoke Register themselves.
        /// </summary>
        static Transforms() {
            Register();
        }
        /// <summary>
        /// Pairs each conversion with the type it reads from: proxy input goes to the service-type
        /// conversion, and service input goes to the proxy conversion.
        /// </summary>
        public static void Register() {
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy.SumoDashboardServiceState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoDashboard_Proxy_SumoDashboardServiceState_TO_Microsoft_Robotics_RoboChamps_SumoDashboard_SumoDashboardServiceState));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoDashboard.SumoDashboardServiceState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoDashboard_SumoDashboardServiceState_TO_Microsoft_Robotics_RoboChamps_SumoDashboard_Proxy_SumoDashboardServiceState));
        }
        public static object Microsoft_Robotics_RoboChamps_SumoDashboard_Proxy_SumoDashboardServiceState_TO_Microsoft_Robotics_RoboChamps_SumoDashboard_SumoDashboardServiceState(object transformFrom) {
            Microsoft.Robotics.RalvaVex.SumoDashboard.SumoDashboardServiceState transformTo = new Microsoft.Robotics.RalvaVex.SumoDashboard.SumoDashboardServiceState();
            // The cast throws if the input is of another type; a null input passes the cast and
            // then fails when Player1 is read.
            Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy.SumoDashboardServiceState localVar = ((Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy.SumoDashboardServiceState)(transformFrom));
            transformTo.Player1 = localVar.Player1;
            transformTo.Player2 = localVar.Player2;
            return transformTo;
        }
        public static object Microsoft_Robotics_RoboChamps_SumoDashboard_SumoDashboardServiceState_TO_Microsoft_Robotics_RoboChamps_SumoDashboard_Proxy_SumoDashboardServiceState(object transformFrom) {
            Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy.SumoDashboardServiceState transformTo = new Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy.SumoDashboardServiceState();
            Microsoft.Robotics.RalvaVex.SumoDashboard.SumoDashboardServiceState localVar = ((Microsoft.Robotics.RalvaVex.SumoDashboard.SumoDashboardServiceState)(transformFrom));
            // Mirrors the other conversion, so any field added to the state must be copied in both
            // methods.
            transformTo.Player1 = localVar.Player1;
            transformTo.Player2 = localVar.Player2;
            return transformTo;
        }
    }
}
