namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebService.SubmitChallengeDataSoap")]
    internal interface ISubmitChallengeDataSoap {
        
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
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebService.SubmitChallengeDataHttpGet")]
    internal interface ISubmitChallengeDataHttpGet {
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitChallengeDataHttpGet/SubmitRequest", ReplyAction="http://tempuri.org/SubmitChallengeDataHttpGet/SubmitResponse")]
        SubmitResponse Submit(Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitRequest request);
    }
}
namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService.b {
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebService.SubmitChallengeDataHttpPost")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    internal interface ISubmitChallengeDataHttpPost {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitChallengeDataHttpPost/SubmitRequest", ReplyAction="http://tempuri.org/SubmitChallengeDataHttpPost/SubmitResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SubmitHttpPostResponse Submit(SubmitHttpPostRequest request);
    }
}
