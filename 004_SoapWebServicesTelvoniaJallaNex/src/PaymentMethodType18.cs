namespace SoapWebServices.Telvonia.JallaNex
{
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable=true)]
    public class PaymentMethodType18 {
        
        public PaymentCardType17 PaymentCard;
    }
}
