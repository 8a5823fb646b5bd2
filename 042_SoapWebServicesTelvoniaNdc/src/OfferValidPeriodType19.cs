namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferValidPeriodType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("OfferValidPeriodType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public partial class OfferValidPeriodType19 {
    
    private CoreDateGrpType19[] itemsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Earliest", typeof(OfferValidPeriodTypeEarliest19))]
    [System.Xml.Serialization.XmlElementAttribute("Latest", typeof(OfferValidPeriodTypeLatest19))]
    public CoreDateGrpType19[] Items {
      get {
        return this.itemsField;
      }
      set {
        this.itemsField = value;
      }
    }
}
}
