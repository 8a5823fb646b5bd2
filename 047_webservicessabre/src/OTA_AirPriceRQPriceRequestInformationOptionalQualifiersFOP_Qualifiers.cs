namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFOP_Qualifiers
{
    public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFOP_QualifiersBasicFOP BasicFOP;
}
