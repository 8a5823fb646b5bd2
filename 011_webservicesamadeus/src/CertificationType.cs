namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class CertificationType : FreeTextType2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CertificationTypeSingleVendorInd SingleVendorInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SingleVendorIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EffectiveDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime ExpireDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ExpireDateExclusiveIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateExclusiveIndicatorSpecified;
}
