namespace Microsoft.Robotics.RalvaVex.SumoReferee.Proxy
{
    using System.Xml;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using W3C.Soap;

    /// <summary>
    /// Get Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Get : Get<GetRequestType, PortSet<SumoRefereeState, Fault>>
    {
        
        /// <summary>
        /// Get Operation
        /// </summary>
        public Get()
        {
        }
        
        /// <summary>
        /// Get Operation
        /// </summary>
        public Get(GetRequestType body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Get Operation
        /// </summary>
        public Get(GetRequestType body, PortSet<SumoRefereeState, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// Subscribe Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        
        /// <summary>
        /// Subscribe Operation
        /// </summary>
        public Subscribe()
        {
        }
        
        /// <summary>
        /// Subscribe Operation
        /// </summary>
        public Subscribe(SubscribeRequestType body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Subscribe Operation
        /// </summary>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// RegisterPlayers Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class RegisterPlayers : Update<RegisterPlayersRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        
        /// <summary>
        /// RegisterPlayers Operation
        /// </summary>
        public RegisterPlayers()
        {
        }
        
        /// <summary>
        /// RegisterPlayers Operation
        /// </summary>
        public RegisterPlayers(RegisterPlayersRequest body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// RegisterPlayers Operation
        /// </summary>
        public RegisterPlayers(RegisterPlayersRequest body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    /// <summary>
    /// PlayerAnnounce Operation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class PlayerAnnounce : Update<PlayerInformation, PortSet<DefaultUpdateResponseType, Fault>>
    {
        
        /// <summary>
        /// PlayerAnnounce Operation
        /// </summary>
        public PlayerAnnounce()
        {
        }
        
        /// <summary>
        /// PlayerAnnounce Operation
        /// </summary>
        public PlayerAnnounce(PlayerInformation body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// PlayerAnnounce Operation
        /// </summary>
        public PlayerAnnounce(PlayerInformation body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
}
