namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable




[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
public class PromotionTypeIssuer7 {
    
    private object itemField;
    
    [System.Xml.Serialization.XmlElementAttribute("AgencyID", typeof(AgencyID7))]
    [System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(AirlineID7))]
    [System.Xml.Serialization.XmlElementAttribute("PartnerID", typeof(PartnerID7))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
