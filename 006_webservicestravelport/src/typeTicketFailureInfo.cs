namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
public partial class typeTicketFailureInfo {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TCRNumber", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Name", typeof(Name1), Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlElementAttribute("TicketNumber", typeof(string), Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType[] ItemsElementName;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef")]
    public string[] BookingTravelerRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Code;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Message;
}
