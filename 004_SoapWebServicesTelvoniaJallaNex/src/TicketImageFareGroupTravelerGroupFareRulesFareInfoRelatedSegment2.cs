using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
public class TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment2
{
    public SegmentIDRef122 SegmentIDRef { get; set; }

    public string DepartureCode { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime DepartureDate { get; set; }

    [XmlIgnore]
    public bool DepartureDateSpecified { get; set; }

    public string DepartureTime { get; set; }

    public string ArrivalCode { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime ArrivalDate { get; set; }

    [XmlIgnore]
    public bool ArrivalDateSpecified { get; set; }

    public string ArrivalTime { get; set; }

    public Cabin2 Cabin { get; set; }

    [XmlIgnore]
    public bool CabinSpecified { get; set; }

    public string ClassOfService { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime NVB { get; set; }

    [XmlIgnore]
    public bool NVBSpecified { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime NVA { get; set; }

    [XmlIgnore]
    public bool NVASpecified { get; set; }

    public Equipment4 Equipment { get; set; }

    public string BaggageAllowance { get; set; }

    [XmlElement(DataType = "integer")]
    public string SegmentMileage { get; set; }

    public string AirlineCode { get; set; }

    public FlightNumber22 FlightNumber { get; set; }

    public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentStopOverIndicator2 StopOverIndicator { get; set; }

    [XmlIgnore]
    public bool StopOverIndicatorSpecified { get; set; }

    public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier2 OperatingCarrier { get; set; }
}
