namespace Microsoft.Robotics.RalvaVex.Sumo
{
    
    /// <summary>
    /// Sumo Project Contract Class
    /// </summary>
    public static class Contract
    {
        /// <summary>
        /// The DSS Contract Identifier for Sumo
        /// </summary>
        public const string Identifier = "http://www.robochamps.com/environments/2009/04/sumo.html";
    }
}
