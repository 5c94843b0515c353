/*
 * Registers a pair of DSS conversions between the proxy and service types of the dashboard state.
 * The static constructor builds one empty instance of each type and then registers, so both
 * conversions exist once the class is first touched. Each conversion ignores its input and returns
 * the same shared instance of the other type, so no field values carry across.
 */
#pragma warning disable 1591

namespace Dss.Transforms.TransformMicrosoft
{


    public class Transforms : Microsoft.Dss.Core.Transforms.TransformBase
    {

        /// <summary>
        /// Both conversions return these shared objects, so a change made to a returned state shows
        /// up in every later result.
        /// </summary>
        private static Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy.SumoDashboardServiceState _cachedInstance0;
        private static Microsoft.Robotics.RalvaVex.SumoDashboard.SumoDashboardServiceState _cachedInstance;

        static Transforms()
        {
            _cachedInstance0 = new Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy.SumoDashboardServiceState();
            _cachedInstance = new Microsoft.Robotics.RalvaVex.SumoDashboard.SumoDashboardServiceState();
            Register();
        }

        public static void Register()
        {
            Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(Microsoft.Robotics.RalvaVex.SumoDashboard.Proxy.SumoDashboardServiceState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoDashboard_Proxy_SumoDashboardServiceState_TO_Microsoft_Robotics_RoboChamps_SumoDashboard_SumoDashboardServiceState));
            Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(Microsoft.Robotics.RalvaVex.SumoDashboard.SumoDashboardServiceState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_RoboChamps_SumoDashboard_SumoDashboardServiceState_TO_Microsoft_Robotics_RoboChamps_SumoDashboard_Proxy_SumoDashboardServiceState));
        }

        /// <summary>
        /// Ignores transformFrom, even null, and returns the shared service-side instance.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_SumoDashboard_Proxy_SumoDashboardServiceState_TO_Microsoft_Robotics_RoboChamps_SumoDashboard_SumoDashboardServiceState(object transformFrom)
        {
            return _cachedInstance;
        }

    
        /// <summary>
        /// Also ignores its input and returns the shared proxy-side instance.
        /// </summary>
        public static object Microsoft_Robotics_RoboChamps_SumoDashboard_SumoDashboardServiceState_TO_Microsoft_Robotics_RoboChamps_SumoDashboard_Proxy_SumoDashboardServiceState(object transformFrom)
        {
            return _cachedInstance0;
        }

    }
}
