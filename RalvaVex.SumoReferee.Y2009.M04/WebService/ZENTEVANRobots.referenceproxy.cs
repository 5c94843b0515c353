namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SubmitRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string startTime;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string endTime;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string APIKey;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string ICUser;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string sessionKey;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string metric1;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string metric2;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string metric3;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string metric4;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public string playbackFileName;
        
        public SubmitRequest() {
        }
        
        public SubmitRequest(string startTime, string endTime, string APIKey, string ICUser, string sessionKey, string metric1, string metric2, string metric3, string metric4, string playbackFileName) {
            this.startTime = startTime;
            this.endTime = endTime;
            this.APIKey = APIKey;
            this.ICUser = ICUser;
            this.sessionKey = sessionKey;
            this.metric1 = metric1;
            this.metric2 = metric2;
            this.metric3 = metric3;
            this.metric4 = metric4;
            this.playbackFileName = playbackFileName;
        }
    }
}

namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SubmitResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @string;
        
        public SubmitResponse() {
        }
        
        public SubmitResponse(string @string) {
            this.@string = @string;
        }
    }
}

namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class RefereeServiceClient : System.ServiceModel.ClientBase<Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataHttpGet>, Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataHttpGet {
        
        public RefereeServiceClient() {
        }
        
        public RefereeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RefereeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RefereeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RefereeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitResponse Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataHttpGet.Submit(Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitRequest request) {
            return base.Channel.Submit(request);
        }
        
        public string Submit(string startTime, string endTime, string APIKey, string ICUser, string sessionKey, string metric1, string metric2, string metric3, string metric4, string playbackFileName) {
            Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitRequest inValue = new Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitRequest();
            inValue.startTime = startTime;
            inValue.endTime = endTime;
            inValue.APIKey = APIKey;
            inValue.ICUser = ICUser;
            inValue.sessionKey = sessionKey;
            inValue.metric1 = metric1;
            inValue.metric2 = metric2;
            inValue.metric3 = metric3;
            inValue.metric4 = metric4;
            inValue.playbackFileName = playbackFileName;
            Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitResponse retVal = ((Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataHttpGet)(this)).Submit(inValue);
            return retVal.@string;
        }
    }
}
