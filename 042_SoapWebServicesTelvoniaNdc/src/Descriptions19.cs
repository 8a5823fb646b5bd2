namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="Descriptions", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("Descriptions", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public partial class Descriptions19 {
    
    private Description19[] descriptionField;
    
    [System.Xml.Serialization.XmlElementAttribute("Description")]
    public Description19[] Description {
      get {
        return this.descriptionField;
      }
      set {
        this.descriptionField = value;
      }
    }
}
}
