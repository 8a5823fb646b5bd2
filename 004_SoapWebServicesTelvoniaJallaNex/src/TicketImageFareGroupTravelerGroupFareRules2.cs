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
public class TicketImageFareGroupTravelerGroupFareRules2
{
    [XmlElement("FareInfo")]
    public TicketImageFareGroupTravelerGroupFareRulesFareInfo2[] FareInfo { get; set; }

    public string TourCode { get; set; }

    [XmlElement("Endorsement")]
    public TicketImageFareGroupTravelerGroupFareRulesEndorsement2[] Endorsement { get; set; }

    public string FareCalculation { get; set; }

    public string UnmaskedFareCalculation { get; set; }

    public InstantPurchase2 InstantPurchase { get; set; }

    [XmlIgnore]
    public bool InstantPurchaseSpecified { get; set; }

    public TicketImageFareGroupTravelerGroupFareRulesRuleBuster2 RuleBuster { get; set; }

    public Penalty2 Penalty { get; set; }

    [XmlElement("Remark")]
    public string[] Remark { get; set; }

    public TicketByDate5 TicketByDate { get; set; }

    public string ChangeOfDay { get; set; }

    public string TripMileage { get; set; }

    public MaximumStay2 MaximumStay { get; set; }

    public MinimumStay2 MinimumStay { get; set; }

    public TIVA22 TIVA { get; set; }
}
