using Microsoft.Ccr.Core;
namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    /// <summary>
    /// SumoReferee service port
    /// </summary>
    public class CombinedOperationsPort : Microsoft.Dss.Core.DssCombinedOperationsPort
    {
        /// <summary>
        /// SumoRefereeOperations service port member field.
        /// </summary>
        public SumoRefereeOperations SumoRefereeOperations;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CombinedOperationsPort()
        {
            //initialize aggregate port
            // all ports of contained services
            this.SumoRefereeOperations = new SumoRefereeOperations();

            // The metadata refers to the SumoRefereeOperations field, so that field must be
            // assigned before this array is built.
            Microsoft.Dss.Core.DssOperationsPortMetadata[] containedPorts = { 
                new Microsoft.Dss.Core.DssOperationsPortMetadata
                    (this.SumoRefereeOperations,
                        Contract.Identifier, "SumoRefereeOperations", "")};

            // Only the ports listed in containedPorts are registered with the combined port.
            Initialize(containedPorts);
        }
    }
}
