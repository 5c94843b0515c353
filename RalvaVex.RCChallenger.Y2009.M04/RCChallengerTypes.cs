/*
 * Declares the service's main port for lookup, drop and Get; Get answers with the whole player
 * state or a fault.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using W3C.Soap;

namespace Microsoft.Robotics.RalvaVex.RCChallenger
{
    [ServicePort]
    public class RCChallengerOperations : 
                                    PortSet<DsspDefaultLookup, DsspDefaultDrop, Get>
    {
    }

    /// <summary>
    /// RCChallenger Get Operation
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<RCChallengerState, Fault>>
    {
    }
}
