using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class BaggageItemTypeBagDetailPrice3
{
    /// <remarks />
    [XmlElement("AwardPricing", typeof(AwardPricing3))]
    [XmlElement("CombinationPricing", typeof(CombinationPricing3))]
    [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice3))]
    [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice3))]
    [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice3))]
    public object Item { get; set; }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("DetailedFlightItem", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
public partial class DetailedFlightItem3 : FlightItemType3
{
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FlightItemType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("FlightItemType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class FlightItemType3
{
    /// <remarks />
    public GenericPriceType4 Price { get; set; }

    /// <remarks />
    [XmlElement("OriginDestination")]
    public FlightType3[] OriginDestination { get; set; }

    /// <remarks />
    public FareDetailType3 FareDetail { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FlightType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("FlightType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class FlightType3
{
    /// <remarks />
    [XmlElement(DataType = "ID")]
    public string OriginDestinationKey { get; set; }

    /// <remarks />
    public TotalJourney3 TotalJourney { get; set; }

    /// <remarks />
    [XmlElement("Flight")]
    public FlightTypeFlight3[] Flight { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("TotalJourney", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
public partial class TotalJourney3 : TotalJourneyType3
{
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TotalJourneyType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("TotalJourneyType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class TotalJourneyType3
{
    /// <remarks />
    [XmlElement(DataType = "duration")]
    public string Time { get; set; }

    /// <remarks />
    public TotalJourneyTypeDistance3 Distance { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class TotalJourneyTypeDistance3
{
    /// <remarks />
    [XmlElement(DataType = "positiveInteger")]
    public string Value { get; set; }

    /// <remarks />
    public string UOM { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class FlightTypeFlight3
{
    /// <remarks />
    [XmlElement(DataType = "ID")]
    public string SegmentKey { get; set; }

    /// <remarks />
    public FlightTypeFlightIndicators3 Indicators { get; set; }

    /// <remarks />
    public FlightTypeFlightStatus3 Status { get; set; }

    /// <remarks />
    public Departure4 Departure { get; set; }

    /// <remarks />
    public Arrival4 Arrival { get; set; }

    /// <remarks />
    public MarketingCarrierFlightType3 MarketingCarrier { get; set; }

    /// <remarks />
    public FlightTypeFlightOperatingCarrier3 OperatingCarrier { get; set; }

    /// <remarks />
    public Equipment4 Equipment { get; set; }

    /// <remarks />
    public CabinType3 CabinType { get; set; }

    /// <remarks />
    public ClassOfService4 ClassOfService { get; set; }

    /// <remarks />
    public FlightDetailType3 Details { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class FlightTypeFlightIndicators3
{
    /// <remarks />
    [XmlAttribute()]
    public bool PricingIndicator { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool PricingIndicatorSpecified { get; set; }

    /// <remarks />
    [XmlAttribute()]
    public bool ConnectionIndicator { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool ConnectionIndicatorSpecified { get; set; }

    /// <remarks />
    [XmlAttribute()]
    public bool E_TicketIndicator { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool E_TicketIndicatorSpecified { get; set; }

    /// <remarks />
    [XmlAttribute()]
    public bool TicketlessIndicator { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool TicketlessIndicatorSpecified { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class FlightTypeFlightStatus3
{
    /// <remarks />
    public string StatusCode { get; set; }

    /// <remarks />
    [XmlAttribute()]
    public bool ChangeOfGaugeInd { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool ChangeOfGaugeIndSpecified { get; set; }

    /// <remarks />
    [XmlAttribute()]
    public bool ScheduleChangeInd { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool ScheduleChangeIndSpecified { get; set; }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("Departure", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
public partial class Departure4 : FlightDepartureType3
{
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FlightDepartureType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("FlightDepartureType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class FlightDepartureType3
{
    /// <remarks />
    public FlightDepartureTypeAirportCode3 AirportCode { get; set; }

    /// <remarks />
    [XmlElement(DataType = "date")]
    public DateTime Date { get; set; }

    /// <remarks />
    public string Time { get; set; }

    /// <remarks />
    public string AirportName { get; set; }

    /// <remarks />
    public FlightDepartureTypeTerminal3 Terminal { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class FlightDepartureTypeAirportCode3
{
    /// <remarks />
    [XmlAttribute()]
    public string Application { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "positiveInteger")]
    public string Area { get; set; }

    /// <remarks />
    [XmlAttribute()]
    public DistanceUnitListType3 UOM { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool UOMSpecified { get; set; }

    /// <remarks />
    [XmlText()]
    public string Value { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class FlightDepartureTypeTerminal3
{
    /// <remarks />
    public string Name { get; set; }

    /// <remarks />
    public string Gate { get; set; }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("Arrival", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
public partial class Arrival4 : FlightArrivalType3
{
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FlightArrivalType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("FlightArrivalType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class FlightArrivalType3
{
    /// <remarks />
    public FlightArrivalTypeAirportCode3 AirportCode { get; set; }

    /// <remarks />
    [XmlElement(DataType = "date")]
    public DateTime Date { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool DateSpecified { get; set; }

    /// <remarks />
    public string Time { get; set; }

    /// <remarks />
    [XmlElement(DataType = "integer")]
    public string ChangeOfDay { get; set; }

    /// <remarks />
    public string AirportName { get; set; }

    /// <remarks />
    public FlightArrivalTypeTerminal3 Terminal { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class FlightArrivalTypeAirportCode3
{
    /// <remarks />
    [XmlAttribute()]
    public string Application { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "positiveInteger")]
    public string Area { get; set; }

    /// <remarks />
    [XmlAttribute()]
    public DistanceUnitListType3 UOM { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool UOMSpecified { get; set; }

    /// <remarks />
    [XmlText()]
    public string Value { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class FlightArrivalTypeTerminal3
{
    /// <remarks />
    public string Name { get; set; }

    /// <remarks />
    public string Gate { get; set; }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MarketingCarrierFlightType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("MarketingCarrierFlightType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class MarketingCarrierFlightType3
{
    /// <remarks />
    public AirlineID3 AirlineID { get; set; }

    /// <remarks />
    public string Name { get; set; }

    /// <remarks />
    public FlightNumber4 FlightNumber { get; set; }

    /// <remarks />
    public object ResBookDesigCode { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class FlightTypeFlightOperatingCarrier3 : OperatingCarrierFlightType3
{
    /// <remarks />
    public Disclosures3 Disclosures { get; set; }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OperatingCarrierFlightType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("OperatingCarrierFlightType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class OperatingCarrierFlightType3
{
    /// <remarks />
    public AirlineID3 AirlineID { get; set; }

    /// <remarks />
    public string Name { get; set; }

    /// <remarks />
    public FlightNumber4 FlightNumber { get; set; }

    /// <remarks />
    public string ResBookDesigCode { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("Equipment", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
public partial class Equipment4 : AircraftSummaryType3
{
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AircraftSummaryType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("AircraftSummaryType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class AircraftSummaryType3 : AircraftCoreType3
{
    /// <remarks />
    public string Name { get; set; }

    /// <remarks />
    public string AirlineEquipCode { get; set; }
}

/// <remarks />
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlInclude(typeof(AircraftSummaryType3))]
[XmlType(TypeName = "AircraftCoreType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("AircraftCoreType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class AircraftCoreType3
{
    /// <remarks />
    public AircraftCode3 AircraftCode { get; set; }

    /// <remarks />
    [XmlAttribute()]
    public bool ChangeOfGaugeInd { get; set; }

    /// <remarks />
    [XmlIgnore]
    public bool ChangeOfGaugeIndSpecified { get; set; }

    /// <remarks />
    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("AircraftCode", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
public partial class AircraftCode3 : AircraftCodeType3
{
}
