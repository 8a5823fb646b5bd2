namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class V172_DataListTypeFlight8 {
    
    /// <remarks/>
    public TotalJourneyType8 Journey;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentReferences")]
    public SegmentReferences8[]? SegmentReferences;
    
    /// <remarks/>
    public V172_DataListTypeFlightSettlement8? Settlement;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string? refs;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string? FlightKey;
}
