namespace BusinessObjects.NewsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UsageInfo", Namespace="http://www.vendor.example")]
    public class UsageInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private uint LastWeekUsagesField;

        private uint LastMonthUsagesField;

        private uint LastQuarterUsagesField;

        private uint LastYearUsagesField;

        private uint TotalUsagesField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint LastWeekUsages {
            get {
                return this.LastWeekUsagesField;
            }
            set {
                if ((this.LastWeekUsagesField.Equals(value) != true)) {
                    this.LastWeekUsagesField = value;
                    this.RaisePropertyChanged("LastWeekUsages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public uint LastMonthUsages {
            get {
                return this.LastMonthUsagesField;
            }
            set {
                if ((this.LastMonthUsagesField.Equals(value) != true)) {
                    this.LastMonthUsagesField = value;
                    this.RaisePropertyChanged("LastMonthUsages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public uint LastQuarterUsages {
            get {
                return this.LastQuarterUsagesField;
            }
            set {
                if ((this.LastQuarterUsagesField.Equals(value) != true)) {
                    this.LastQuarterUsagesField = value;
                    this.RaisePropertyChanged("LastQuarterUsages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public uint LastYearUsages {
            get {
                return this.LastYearUsagesField;
            }
            set {
                if ((this.LastYearUsagesField.Equals(value) != true)) {
                    this.LastYearUsagesField = value;
                    this.RaisePropertyChanged("LastYearUsages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public uint TotalUsages {
            get {
                return this.TotalUsagesField;
            }
            set {
                if ((this.TotalUsagesField.Equals(value) != true)) {
                    this.TotalUsagesField = value;
                    this.RaisePropertyChanged("TotalUsages");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NewsItem", Namespace="http://www.vendor.example")]
    public class NewsItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged, INews {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalField()]
        private string TitleField;

        [System.Runtime.Serialization.OptionalField()]
        private string URLField;

        private System.Guid NewsIDField;

        private bool ShowOnEveryStartField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string URL {
            get {
                return this.URLField;
            }
            set {
                if ((object.ReferenceEquals(this.URLField, value) != true)) {
                    this.URLField = value;
                    this.RaisePropertyChanged("URL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Guid NewsID {
            get {
                return this.NewsIDField;
            }
            set {
                if ((this.NewsIDField.Equals(value) != true)) {
                    this.NewsIDField = value;
                    this.RaisePropertyChanged("NewsID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public bool ShowOnEveryStart {
            get {
                return this.ShowOnEveryStartField;
            }
            set {
                if ((this.ShowOnEveryStartField.Equals(value) != true)) {
                    this.ShowOnEveryStartField = value;
                    this.RaisePropertyChanged("ShowOnEveryStart");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNewsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNews", Namespace="http://www.vendor.example", Order=0)]
        public BusinessObjects.NewsService.GetNewsRequestBody Body;
        
        public GetNewsRequest() {
        }
        
        public GetNewsRequest(BusinessObjects.NewsService.GetNewsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example")]
    public class GetNewsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string version;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public BusinessObjects.NewsService.UsageInfo usage;
        
        public GetNewsRequestBody() {
        }
        
        public GetNewsRequestBody(string version, BusinessObjects.NewsService.UsageInfo usage) {
            this.version = version;
            this.usage = usage;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNewsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNewsResponse", Namespace="http://www.vendor.example", Order=0)]
        public BusinessObjects.NewsService.GetNewsResponseBody Body;
        
        public GetNewsResponse() {
        }
        
        public GetNewsResponse(BusinessObjects.NewsService.GetNewsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example")]
    public class GetNewsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BusinessObjects.NewsService.NewsItem[] GetNewsResult;
        
        public GetNewsResponseBody() {
        }
        
        public GetNewsResponseBody(BusinessObjects.NewsService.NewsItem[] GetNewsResult) {
            this.GetNewsResult = GetNewsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NewsSoapClient : System.ServiceModel.ClientBase<BusinessObjects.NewsService.NewsSoap>, BusinessObjects.NewsService.NewsSoap {
        
        public NewsSoapClient() {
        }
        
        public NewsSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NewsSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NewsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NewsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BusinessObjects.NewsService.GetNewsResponse BusinessObjects.NewsService.NewsSoap.GetNews(BusinessObjects.NewsService.GetNewsRequest request) {
            return base.Channel.GetNews(request);
        }
        
        public BusinessObjects.NewsService.NewsItem[] GetNews(string version, BusinessObjects.NewsService.UsageInfo usage) {
            BusinessObjects.NewsService.GetNewsRequest inValue = new BusinessObjects.NewsService.GetNewsRequest();
            inValue.Body = new BusinessObjects.NewsService.GetNewsRequestBody();
            inValue.Body.version = version;
            inValue.Body.usage = usage;
            BusinessObjects.NewsService.GetNewsResponse retVal = ((BusinessObjects.NewsService.NewsSoap)(this)).GetNews(inValue);
            return retVal.Body.GetNewsResult;
        }
    }
}
