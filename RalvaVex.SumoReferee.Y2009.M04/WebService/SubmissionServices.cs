namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebService.Submission")]
    internal interface ISubmissionService {
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Submit2", ReplyAction="*")]
        string Submit2(ChallengeData challengeData);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Submit", ReplyAction="*")]
        string Submit(System.DateTime startTime, System.DateTime endTime, string APIKey, string ICUser, string sessionKey, int metric1, int metric2, int metric3, int metric4, string playbackFileName);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebService.SubmitMessage")]
    internal interface ISubmitMessageService {
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitMessage/SubmitRequest", ReplyAction="http://tempuri.org/SubmitMessage/SubmitResponse")]
        SubmitResponse Submit(Microsoft.Robotics.RalvaVex.SumoReferee.WebService.Messages.SubmitRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebService.SubmitChallengeDataHttpPost")]
    internal interface ISubmitChallengeDataHttpPost {
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitChallengeDataHttpPost/SubmitRequest", ReplyAction="http://tempuri.org/SubmitChallengeDataHttpPost/SubmitResponse")]
        SubmitReplyMessage Submit(SubmitRequestMessage request);
    }
}
namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService.b {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebService.SubmitLegacy")]
    internal interface ISubmitLegacyService {
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitLegacy/SubmitRequest", ReplyAction="http://tempuri.org/SubmitLegacy/SubmitResponse")]
        Microsoft.Robotics.RalvaVex.SumoReferee.WebService.LegacySubmitResponse Submit(Microsoft.Robotics.RalvaVex.SumoReferee.WebService.LegacySubmitRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SubmitHttpPostRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SubmitHttpPostResponse {
    }
}
