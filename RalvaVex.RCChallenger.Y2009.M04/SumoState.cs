/*
 * Lists the player's behaviour modes; the service treats every value above Ready as active.
 */
namespace Microsoft.Robotics.RalvaVex.RCChallenger
{
    [Microsoft.Dss.Core.Attributes.DataContract()]
    public enum SumoState
    {
        Ready=1,
        Contact=2,
        AvoidBoundary=3,
        Tracking=4,
        Wander=5
    }
}
