namespace webservices.travelport;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace =  "http://www.travelport.com/schema/common_v33_0")]
[System.Xml.Serialization.XmlRoot("InvoiceData", Namespace =  "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
public class InvoiceData2 {
    
    [System.Xml.Serialization.XmlElement("BookingTravelerInformation")]
    public BookingTravelerInformation2[] BookingTravelerInformation;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string Key;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string InvoiceNumber;
    
    [System.Xml.Serialization.XmlAttribute()]
    public System.DateTime IssueDate;
    
    [System.Xml.Serialization.XmlIgnore()]
    public bool IssueDateSpecified;
    
    [System.Xml.Serialization.XmlAttribute()]
    public string ProviderReservationInfoRef;
}
