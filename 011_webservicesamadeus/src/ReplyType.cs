namespace webservices.amadeus {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Types_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Types_v1", IsNullable=true)]
    public class ReplyType {

        [System.Xml.Serialization.XmlElementAttribute("GenericErrors", typeof(GenericErrorsType))]
        [System.Xml.Serialization.XmlElementAttribute("GenericWarnings", typeof(GenericWarningsType))]
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(Success), Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
        public object[] Items;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTarget Target;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Version;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string SequenceNmbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTransactionStatusCode TransactionStatusCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
    }
}
