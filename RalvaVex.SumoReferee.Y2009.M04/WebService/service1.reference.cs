namespace Microsoft.Robotics.RalvaVex.SumoReferee.WebService {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChallengeData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime startTimeField;

        private System.DateTime endTimeField;

        private string aPIKeyField;

        private string iCUserField;

        private int metric1Field;

        private int metric2Field;

        private int metric3Field;

        private int metric4Field;

        private string playbackFileNameField;

        private string sessionKeyField;

        private string receiptKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
                this.RaisePropertyChanged("EndTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string APIKey {
            get {
                return this.aPIKeyField;
            }
            set {
                this.aPIKeyField = value;
                this.RaisePropertyChanged("APIKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ICUser {
            get {
                return this.iCUserField;
            }
            set {
                this.iCUserField = value;
                this.RaisePropertyChanged("ICUser");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Metric1 {
            get {
                return this.metric1Field;
            }
            set {
                this.metric1Field = value;
                this.RaisePropertyChanged("Metric1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Metric2 {
            get {
                return this.metric2Field;
            }
            set {
                this.metric2Field = value;
                this.RaisePropertyChanged("Metric2");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Metric3 {
            get {
                return this.metric3Field;
            }
            set {
                this.metric3Field = value;
                this.RaisePropertyChanged("Metric3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int Metric4 {
            get {
                return this.metric4Field;
            }
            set {
                this.metric4Field = value;
                this.RaisePropertyChanged("Metric4");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PlaybackFileName {
            get {
                return this.playbackFileNameField;
            }
            set {
                this.playbackFileNameField = value;
                this.RaisePropertyChanged("PlaybackFileName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string SessionKey {
            get {
                return this.sessionKeyField;
            }
            set {
                this.sessionKeyField = value;
                this.RaisePropertyChanged("SessionKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ReceiptKey {
            get {
                return this.receiptKeyField;
            }
            set {
                this.receiptKeyField = value;
                this.RaisePropertyChanged("ReceiptKey");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SubmitReplyMessage {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @string;
        
        public SubmitReplyMessage() {
        }
        
        public SubmitReplyMessage(string @string) {
            this.@string = @string;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ChallengeServiceClient : System.ServiceModel.ClientBase<Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataSoap>, Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataSoap {
        
        public ChallengeServiceClient() {
        }
        
        public ChallengeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ChallengeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChallengeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChallengeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Submit2(ChallengeData challengeData) {
            return base.Channel.Submit2(challengeData);
        }
        
        public string Submit(System.DateTime startTime, System.DateTime endTime, string APIKey, string ICUser, string sessionKey, int metric1, int metric2, int metric3, int metric4, string playbackFileName) {
            return base.Channel.Submit(startTime, endTime, APIKey, ICUser, sessionKey, metric1, metric2, metric3, metric4, playbackFileName);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SubmitRequestMessage {
        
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
        
        public SubmitRequestMessage() {
        }
        
        public SubmitRequestMessage(string startTime, string endTime, string APIKey, string ICUser, string sessionKey, string metric1, string metric2, string metric3, string metric4, string playbackFileName) {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class SumoRefereeClient : System.ServiceModel.ClientBase<Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataHttpPost>, Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataHttpPost {
        
        public SumoRefereeClient() {
        }
        
        public SumoRefereeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SumoRefereeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SumoRefereeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SumoRefereeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitReplyMessage Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataHttpPost.Submit(Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitRequestMessage request) {
            return base.Channel.Submit(request);
        }
        
        public string Submit(string startTime, string endTime, string APIKey, string ICUser, string sessionKey, string metric1, string metric2, string metric3, string metric4, string playbackFileName) {
            Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitRequestMessage inValue = new Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitRequestMessage();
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
            Microsoft.Robotics.RalvaVex.SumoReferee.WebService.SubmitReplyMessage retVal = ((Microsoft.Robotics.RalvaVex.SumoReferee.WebService.ISubmitChallengeDataHttpPost)(this)).Submit(inValue);
            return retVal.@string;
        }
    }
}
