namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IATA_PayloadStandardAttributesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_PayloadStandardAttributesType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class IATA_PayloadStandardAttributesType9 {
        
        public string EchoTokenText;
        
        public System.DateTime Timestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;
        
        public decimal Version;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TrxID;
        
        public decimal SeqNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeqNumberSpecified;
        
        public IATA_PayloadStandardAttributesTypeTransactionStatusCode9 TransactionStatusCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        public string AltLangID;
        
        public bool RetransmissionIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;
        
        public string CorrelationID;
    }
}
