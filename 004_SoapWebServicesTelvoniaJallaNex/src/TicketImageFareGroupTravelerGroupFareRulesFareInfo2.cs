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
public class TicketImageFareGroupTravelerGroupFareRulesFareInfo2
{
    public string AirlineCode { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime DepartureDate { get; set; }

    public string DepartureTime { get; set; }

    public string DepartureCode { get; set; }

    public string ArrivalCode { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime ArrivalDate { get; set; }

    [XmlIgnore]
    public bool ArrivalDateSpecified { get; set; }

    public string ArrivalTime { get; set; }

    public string FareBasisCode { get; set; }

    public string FareRefKey { get; set; }

    public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount2 Discount { get; set; }

    public string TicketDesignator { get; set; }

    [XmlElement("RelatedSegment")]
    public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment2[] RelatedSegment { get; set; }

    [XmlElement(DataType = "integer")]
    public string ComponentMileage { get; set; }

    public FareComponent2 FareComponent { get; set; }

    [XmlElement("ValidityDates")]
    public string[] ValidityDates { get; set; }

    public MinimumStay2 MinimumStay { get; set; }

    public MaximumStay2 MaximumStay { get; set; }

    public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase2 AdvancePurchase { get; set; }

    public AdvanceTicketing2 AdvanceTicketing { get; set; }

    public Penalty2 Penalty { get; set; }

    [XmlAttribute]
    public string FareRule { get; set; }

    [XmlAttribute]
    public string FareTariff { get; set; }

    [XmlAttribute]
    public string Record1FareType { get; set; }
}
