namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FreeTextType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("FreeTextType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CommissionInfoType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WarningType4))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorType4))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorType3))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WarningType3))]
public class FreeTextType2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string Language;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
