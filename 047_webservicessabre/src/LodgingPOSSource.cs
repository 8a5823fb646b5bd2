namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class LodgingPOSSource {
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string AgencyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string AgentSine;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string AgentDutyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string Lniata;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string AgentOriginCity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ISOCountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string ISOCurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string AuxPlaceOfOrigin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string IATAOriginatorTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")] public System.DateTime CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool CreationDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")] public System.DateTime CreationTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool CreationTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string PseudoCityCode;
    }
}
