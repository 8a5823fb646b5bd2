namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/triprecord", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RetryRecord
    {
        public RetryRecordRequestType RequestType;
        public RetryRecordServiceLocation ServiceLocation;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceLocationSpecified;
        public string RequestData;
        public System.DateTime LastRetryAttempt;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastRetryAttemptSpecified;
        public int TotalNumberOfRetryAttempts;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalNumberOfRetryAttemptsSpecified;
        public int CurrentNumberOfRetryAttempt;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentNumberOfRetryAttemptSpecified;
        public System.DateTime RetryDueTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetryDueTimeSpecified;
        public int FrequencyOfRetries;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FrequencyOfRetriesSpecified;
        public System.DateTime EndOfRetry;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndOfRetrySpecified;
        public RetryRecordStatus Status;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        public System.DateTime CreationTimestamp;
        public string ErrorCause;
        public string AdditionalData;
        public string UniqueId;
        public string PnrLocator;
        public string PnrPartition;
    }
}
