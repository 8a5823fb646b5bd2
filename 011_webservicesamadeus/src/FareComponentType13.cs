using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
namespace webservices.amadeus {
using System.Xml.Serialization;
/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public class FareComponentType13 {

    /// <remarks/>
    public FareComponentTypeParameters12 Parameters;

    /// <remarks/>
    public FarePriceDetailType12 Price;

    /// <remarks/>
    public FareComponentTypeFareBasis12 FareBasis;

    /// <remarks/>
    public TicketDesig12 TicketDesig;

    /// <remarks/>
    public FareRules12 FareRules;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PriceClassRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentRefs")]
    public FareComponentTypeSegmentRefs12[] SegmentRefs;
}
}
