namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FormattedTextSubSectionType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("FormattedTextSubSectionType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class FormattedTextSubSectionType1 {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Paragraph")]
    public ParagraphType1[] Paragraph;

    /// <remarks/>
    public object DummyElement;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SubTitle;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SubCode;
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string SubSectionNumber;
}
