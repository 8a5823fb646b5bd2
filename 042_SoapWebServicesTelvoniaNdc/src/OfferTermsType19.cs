namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTermsType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("OfferTermsType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public partial class OfferTermsType19 {
    
    private object itemField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("AvailablePeriod", typeof(OfferValidPeriodType19))]
    [System.Xml.Serialization.XmlElementAttribute("Descriptions", typeof(Descriptions19))]
    [System.Xml.Serialization.XmlElementAttribute("GroupSize", typeof(OfferGroupSizeType19))]
    [System.Xml.Serialization.XmlElementAttribute("OrderingQuantity", typeof(OfferOrderQuantityType19))]
    public object Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs
    {
      get
      {
        return this.refsField;
      }
      set
      {
        this.refsField = value;
      }
    }
}
}
