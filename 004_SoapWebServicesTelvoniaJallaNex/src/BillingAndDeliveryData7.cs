namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BillingAndDeliveryData", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class BillingAndDeliveryData7 {
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public BillingAndDeliveryDataFormOfPayment7[] FormOfPayment;
    }
}
