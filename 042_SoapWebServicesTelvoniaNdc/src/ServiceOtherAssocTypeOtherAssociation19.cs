namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
public partial class ServiceOtherAssocTypeOtherAssociation19 {
    
    private ServiceOtherAssocTypeOtherAssociationType19 typeField;
    
    private string referenceValueField;
    
    public ServiceOtherAssocTypeOtherAssociationType19 Type {
      get {
        return this.typeField;
      }
      set {
        this.typeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
    public string ReferenceValue {
      get {
        return this.referenceValueField;
      }
      set {
        this.referenceValueField = value;
      }
    }
}
}
