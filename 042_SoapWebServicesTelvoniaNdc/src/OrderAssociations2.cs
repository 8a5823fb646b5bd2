namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociations", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class OrderAssociations2 : OrderItemAssociationType3 {
    }
}
