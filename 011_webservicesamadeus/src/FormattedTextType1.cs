namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FormattedTextType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorMessageType1))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleLocationInformationType))]
[System.Xml.Serialization.XmlRootAttribute("FormattedTextType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class FormattedTextType1 {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SubSection")]
    public FormattedTextSubSectionType1[] SubSection;

    /// <remarks/>
    public object DummyElement;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Title;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string Language;
}
