namespace Microsoft.Robotics.RalvaVex.Sumo
{
    using Microsoft.Dss.Core.Attributes;


    /// <summary>
    /// Has no members; [DataContract] still lets DSS serialize it as an empty body.
    /// </summary>
    [DataContract]
    public class ResetRequest
    {
        /// <summary>
        /// Creates a new instance of ResetRequest
        /// </summary>
        public ResetRequest()
        {
        }
    }


}
