namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/res/tir/v3_10", IsNullable = false)]
public partial class TravelItineraryReadRQ
{
    public TravelItineraryReadRQMessagingDetails MessagingDetails;

    public TravelItineraryReadRQUniqueID UniqueID;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime TimeStamp;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimeStampSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version;
}

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRQMessagingDetails
{
    [System.Xml.Serialization.XmlArrayItem("SubjectArea", IsNullable=false)]
    public string[] SubjectAreas;
}

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRQUniqueID
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID;
}
