namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public class HotelResModifyRequestType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Source", IsNullable=false)]
        public SourceType2[] POS;
        
        [System.Xml.Serialization.XmlElementAttribute("UniqueID")]
        public UniqueID_Type2[] UniqueID;
        
        public HotelResModifyType HotelResModifies;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string EchoToken;
        
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public ReplyTypeTarget1 Target;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TargetSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string TargetName;
        
        [System.Xml.Serialization.XmlAttribute()]
        public decimal Version;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttribute()]
        public long SequenceNmbr;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool SequenceNmbrSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public ReplyTypeTransactionStatusCode1 TransactionStatusCode;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TransactionStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlAttribute(DataType="language")]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttribute(DataType="language")]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool RetransmissionIndicator;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool RetransmissionIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CorrelationID;
        
        [System.Xml.Serialization.XmlAttribute()]
        public TransactionActionType1 ResStatus;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ResStatusSpecified;
    }
}
