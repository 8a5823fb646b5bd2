namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public partial class EMDImageFormOfPayment1 {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public FormOfPaymentCreditCard30[] CreditCard;
        
        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public FormOfPaymentOther30[] Other;
    }
}
