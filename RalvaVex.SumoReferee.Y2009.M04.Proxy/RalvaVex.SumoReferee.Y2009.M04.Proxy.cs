namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    
    
    /// <summary>
    /// SumoReferee StartMatch Operation (Update)
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class StartMatch : Microsoft.Dss.ServiceModel.Dssp.Update<StartMatchRequest, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// SumoReferee StartMatch Constructor
        /// </summary>
        public StartMatch()
        {
        }
        
        /// <summary>
        /// SumoReferee StartMatch Constructor
        /// </summary>
        public StartMatch(StartMatchRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// SumoReferee StartMatch Constructor
        /// </summary>
        public StartMatch(StartMatchRequest body, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    
    /// <summary>
    /// SumoReferee EndMatch Operation (Update)
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class EndMatch : Microsoft.Dss.ServiceModel.Dssp.Update<EndMatchRequest, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// SumoReferee EndMatch Constructor
        /// </summary>
        public EndMatch()
        {
        }
        
        /// <summary>
        /// SumoReferee EndMatch Constructor
        /// </summary>
        public EndMatch(EndMatchRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// SumoReferee EndMatch Constructor
        /// </summary>
        public EndMatch(EndMatchRequest body, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    
    /// <summary>
    /// SumoReferee StartRound Operation (Update)
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class StartRound : Microsoft.Dss.ServiceModel.Dssp.Update<StartRoundRequest, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// SumoReferee StartRound Constructor
        /// </summary>
        public StartRound()
        {
        }
        
        /// <summary>
        /// SumoReferee StartRound Constructor
        /// </summary>
        public StartRound(StartRoundRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// SumoReferee StartRound Constructor
        /// </summary>
        public StartRound(StartRoundRequest body, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    
    /// <summary>
    /// SumoReferee EndRound Operation (Update)
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class EndRound : Microsoft.Dss.ServiceModel.Dssp.Update<EndRoundRequest, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// SumoReferee EndRound Constructor
        /// </summary>
        public EndRound()
        {
        }
        
        /// <summary>
        /// SumoReferee EndRound Constructor
        /// </summary>
        public EndRound(EndRoundRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// SumoReferee EndRound Constructor
        /// </summary>
        public EndRound(EndRoundRequest body, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    
    /// <summary>
    /// SumoReferee TimeUpdate Operation (Update)
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema=false)]
    public class TimeUpdate : Microsoft.Dss.ServiceModel.Dssp.Update<TimeUpdateRequest, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// SumoReferee TimeUpdate Constructor
        /// </summary>
        public TimeUpdate()
        {
        }
        
        /// <summary>
        /// SumoReferee TimeUpdate Constructor
        /// </summary>
        public TimeUpdate(TimeUpdateRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// SumoReferee TimeUpdate Constructor
        /// </summary>
        public TimeUpdate(TimeUpdateRequest body, global::Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
}
