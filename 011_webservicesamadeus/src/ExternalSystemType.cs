namespace webservices.amadeus;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ExternalSystemType {
    public ExternalSystemTypeCreation? creation;
    [System.Xml.Serialization.XmlElementAttribute("bkgReference")]
    public ExternalSystemTypeBkgReference[]? bkgReference;
}
