namespace webservices.amadeus; 

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class VehicleEquipmentType {
    /// <remarks/>
    public string Description;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EquipType;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long Quantity;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QuantitySpecified;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public EquipmentRestrictionType Restriction;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RestrictionSpecified;
}
