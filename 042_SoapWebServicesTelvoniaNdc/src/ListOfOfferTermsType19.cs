namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferTermsType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("ListOfOfferTermsType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public partial class ListOfOfferTermsType19 {
    
    private OfferTermsType19[] termField;
    
    private string refsField;
    
    private string listKeyField;
    
    [System.Xml.Serialization.XmlElementAttribute("Term")]
    public OfferTermsType19[] Term {
      get {
        return this.termField;
      }
      set {
        this.termField = value;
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
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ListKey {
      get {
        return this.listKeyField;
      }
      set {
        this.listKeyField = value;
      }
    }
}
}
