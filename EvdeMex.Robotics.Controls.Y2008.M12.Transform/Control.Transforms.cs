/*
 * Converts ControlServiceState between its proxy and service forms in both directions. Register
 * hands TransformBase one converter per direction, keyed by the input type. Each converter builds
 * a new target object and copies ControlId across.
 */
namespace Dss.Transforms.TransformEvdeMex
{
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.Core.Transforms;
    using submgr = Microsoft.Dss.Services.SubscriptionManager;
    using EvdeMex.Robotics.Controls;
    using ProxyEvdeMex = EvdeMex.Robotics.Controls.Proxy;
	
    public class Transforms : TransformBase
    {
        /// <summary>
        /// Runs Register before the class is first used, so the converters are in place without an
        /// explicit call.
        /// </summary>
        static Transforms()
        {
            Register();
        }
        public static void Register()
        {
            AddProxyTransform(typeof(ProxyEvdeMex.ControlServiceState), EvdeMex_Robotics_Controls_Proxy_ControlServiceState_TO_EvdeMex_Robotics_Controls_ControlServiceState);                        
            AddSourceTransform(typeof(ControlServiceState), EvdeMex_Robotics_Controls_ControlServiceState_TO_EvdeMex_Robotics_Controls_Proxy_ControlServiceState);
        }

        #region ControlServiceState
        
        public static object EvdeMex_Robotics_Controls_Proxy_ControlServiceState_TO_EvdeMex_Robotics_Controls_ControlServiceState(object transformFrom)
        {
            ControlServiceState to = new ControlServiceState();
            // The cast throws InvalidCastException for any other type; a null input passes the
            // cast and then fails when ControlId is read.
            ProxyEvdeMex.ControlServiceState from = (ProxyEvdeMex.ControlServiceState)transformFrom;
            
            to.ControlId = from.ControlId;
            
            return to;
        }

        public static object EvdeMex_Robotics_Controls_ControlServiceState_TO_EvdeMex_Robotics_Controls_Proxy_ControlServiceState(object transformFrom)
        {
            ProxyEvdeMex.ControlServiceState to = new ProxyEvdeMex.ControlServiceState();
            ControlServiceState from = (ControlServiceState)transformFrom;
                       
            // Only ControlId is copied; other members of the new object keep what its constructor
            // sets.
            to.ControlId = from.ControlId;
            
            return to;
        }
                                        
        #endregion
    }
}
