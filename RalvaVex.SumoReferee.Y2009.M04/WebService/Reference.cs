namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class SubmissionClient : System.ServiceModel.ClientBase<Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmissionService>, Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmissionService {

        public SubmissionClient() {
        }

        public SubmissionClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public SubmissionClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public SubmissionClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public SubmissionClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public string Submit2(Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ChallengeData challengeData) {
            return base.Channel.Submit2(challengeData);
        }
        
        public string Submit(System.DateTime startTime, System.DateTime endTime, string APIKey, string ICUser, string sessionKey, int metric1, int metric2, int metric3, int metric4, string playbackFileName) {
            return base.Channel.Submit(startTime, endTime, APIKey, ICUser, sessionKey, metric1, metric2, metric3, metric4, playbackFileName);
        }
    }
}

namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService.Messages {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class SubmitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string startTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string endTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string APIKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string ICUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string sessionKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string metric1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string metric2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string metric3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string metric4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public string playbackFileName;

        public SubmitRequest() {
        }
        
        public SubmitRequest(
                    string startTime, 
                    string endTime, 
                    string APIKey, 
                    string ICUser, 
                    string sessionKey, 
                    string metric1, 
                    string metric2, 
                    string metric3, 
                    string metric4, 
                    string playbackFileName) {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class MessageSubmitClient : System.ServiceModel.ClientBase<Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitMessageService>, Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitMessageService {
        
        public MessageSubmitClient() {
        }
        
        public MessageSubmitClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MessageSubmitClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public MessageSubmitClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MessageSubmitClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitResponse Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitMessageService.Submit(Microsoft.Robotics.RalvaVex.SumoReferee.WebService.Messages.SubmitRequest request) {
            return base.Channel.Submit(request);
        }
        
        public string Submit(string startTime, string endTime, string APIKey, string ICUser, string sessionKey, string metric1, string metric2, string metric3, string metric4, string playbackFileName) {
            Microsoft.Robotics.RalvaVex.SumoReferee.WebService.Messages.SubmitRequest inValue = new Microsoft.Robotics.RalvaVex.SumoReferee.WebService.Messages.SubmitRequest();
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
            Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitResponse retVal = ((Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitMessageService)(this)).Submit(inValue);
            return retVal.@string;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class LegacySubmitResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @string;

        public LegacySubmitResponse() {
        }
        
        public LegacySubmitResponse(string @string) {
            this.@string = @string;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class LegacySubmitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string startTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string endTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string APIKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string ICUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string sessionKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string metric1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string metric2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string metric3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string metric4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public string playbackFileName;

        public LegacySubmitRequest() {
        }
        
        public LegacySubmitRequest(
                    string startTime, 
                    string endTime, 
                    string APIKey, 
                    string ICUser, 
                    string sessionKey, 
                    string metric1, 
                    string metric2, 
                    string metric3, 
                    string metric4, 
                    string playbackFileName) {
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

namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService.Clients {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class LegacySubmitClient : System.ServiceModel.ClientBase<Microsoft.Robotics.RalvaVex.SumoReferee.WebService.b.ISubmitLegacyService>, Microsoft.Robotics.RalvaVex.SumoReferee.WebService.b.ISubmitLegacyService {
        
        public LegacySubmitClient() {
        }
        
        public LegacySubmitClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LegacySubmitClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public LegacySubmitClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LegacySubmitClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Microsoft.Robotics.RalvaVex.SumoReferee.WebService.LegacySubmitResponse Microsoft.Robotics.RalvaVex.SumoReferee.WebService.b.ISubmitLegacyService.Submit(Microsoft.Robotics.RalvaVex.SumoReferee.WebService.LegacySubmitRequest request) {
            return base.Channel.Submit(request);
        }
        
        public string Submit(string startTime, string endTime, string APIKey, string ICUser, string sessionKey, string metric1, string metric2, string metric3, string metric4, string playbackFileName) {
            Microsoft.Robotics.RalvaVex.SumoReferee.WebService.LegacySubmitRequest inValue = new Microsoft.Robotics.RalvaVex.SumoReferee.WebService.LegacySubmitRequest();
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
            Microsoft.Robotics.RalvaVex.SumoReferee.WebService.LegacySubmitResponse retVal = ((Microsoft.Robotics.RalvaVex.SumoReferee.WebService.b.ISubmitLegacyService)(this)).Submit(inValue);
            return retVal.@string;
        }
    }
}
