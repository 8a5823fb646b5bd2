namespace webservices.amadeus; 

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class VehicleLocationDetailsType {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Address")]
    public AddressInfoType1[] Address;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Telephone")]
    public VehicleLocationDetailsTypeTelephone[] Telephone;
    /// <remarks/>
    public VehicleLocationAdditionalDetailsType AdditionalInfo;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AtAirport;
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AtAirportSpecified;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodeContext;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExtendedLocationCode;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] AssocAirportLocList;
}
