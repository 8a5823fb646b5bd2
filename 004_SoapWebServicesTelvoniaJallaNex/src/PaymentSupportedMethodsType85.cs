namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=true)]
    public class PaymentSupportedMethodsType85 {
        
        /// <remarks/>
        public PaymentCard2Type85 PaymentCard;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
}
