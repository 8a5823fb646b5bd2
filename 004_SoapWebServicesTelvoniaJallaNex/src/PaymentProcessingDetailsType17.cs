namespace SoapWebServices.Telvonia.JallaNex
{
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable=true)]
    public class PaymentProcessingDetailsType17 {
        
        public AmountType17 Amount;
        
        public OfferAssociationType17 OfferAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        
        public OwnershipTypeCodeType17 PaymentInstrumentOwnershipCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified;
        
        public PaymentMethodType217 PaymentMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
}
