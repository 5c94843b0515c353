namespace EvdeMex.Robotics.RoboticsCommonControls.ArmControl
{
    /// <summary>
    /// Data contract class Connect operation with its ServiceURI of type string
    /// that contains the Service to connect to
    /// </summary>
    public class Connect
    {

        /// <summary>
        /// Set once in the constructor and exposed read-only. Null or empty values are stored
        /// unchecked.
        /// </summary>
        private string _serviceUri;

        /// <summary>
        /// Constructor that expects to find the service to connect to.
        /// </summary>
        /// <param name="serviceUri"></param>
        public Connect(string serviceUri)
        {
            _serviceUri = serviceUri;
        }

        /// <summary>
        /// ServiceURI attribute of the Connected Operation
        /// </summary>
        public string ServiceUri
        {
            get { return _serviceUri; }
        }
    }
}
