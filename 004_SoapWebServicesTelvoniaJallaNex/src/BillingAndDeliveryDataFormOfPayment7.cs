namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class BillingAndDeliveryDataFormOfPayment7 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard9))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other4))]
        public object[] Items;
    }
}
