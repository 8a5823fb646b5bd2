namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1")]
[System.Xml.Serialization.XmlRootAttribute("SourceType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1", IsNullable=true)]
public class SourceType1 {
    
    public SourceTypeRequestorID1 RequestorID;
    
    public SourceTypePosition1 Position;
    
    public SourceTypeBookingChannel1 BookingChannel;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgentSine;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PseudoCityCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ISOCountry;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ISOCurrency;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgentDutyCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AirlineVendorID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AirportCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FirstDepartPoint;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ERSP_UserID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TerminalID;
}
