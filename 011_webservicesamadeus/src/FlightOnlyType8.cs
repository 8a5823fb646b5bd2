namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightOnlyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class FlightOnlyType8 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string? SegmentKey;
    
    /// <remarks/>
    public Departure8? Departure;
    
    /// <remarks/>
    public Arrival8? Arrival;
    
    /// <remarks/>
    public MarketingCarrierFlightType8? MarketingCarrier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Equipment")]
    public Equipment8[]? Equipment;
    
    /// <remarks/>
    public FlightOnlyTypeOperatingCarrier8? OperatingCarrier;
    
    /// <remarks/>
    public CabinType9? CabinType;
    
    /// <remarks/>
    public ClassOfService8? ClassOfService;
    
    /// <remarks/>
    public FlightDetailType8? Details;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string? refs;
}
