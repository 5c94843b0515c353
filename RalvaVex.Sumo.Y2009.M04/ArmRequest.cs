namespace Microsoft.Robotics.RalvaVex.Sumo
{
    using Microsoft.Dss.Core.Attributes;


    /// <summary>
    /// Marked [DataContract] so DSS can serialize it, though it carries no data.
    /// </summary>
    [DataContract]
    public class ArmRequest
    {
        /// <summary>
        /// Creates a new instance of ArmRequest
        /// </summary>
        public ArmRequest()
        {
        }
    }


}
