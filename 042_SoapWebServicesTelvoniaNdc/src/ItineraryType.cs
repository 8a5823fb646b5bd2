/*
 * Maps two flight XML types. ItineraryType9 is a sequence of flights plus an IDREFS attribute, and
 * FlightOnlyType9 describes one segment with its departure, arrival, carriers, equipment, cabin,
 * class of service and details.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "ItineraryType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("ItineraryType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class ItineraryType9
{
    /// <summary>
    /// Each array entry is written as its own Flight element with no wrapper, and a null array
    /// writes none.
    /// </summary>
    [XmlElement("Flight")]
    public ItineraryTypeFlight9[] Flight { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}

[Serializable]
[XmlType(TypeName = "FlightOnlyType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("FlightOnlyType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public class FlightOnlyType9
{
    /// <summary>
    /// Typed as an XML ID, so the key must be unique in the document and other elements can point
    /// to it through their refs.
    /// </summary>
    [XmlElement(DataType = "ID")]
    public string SegmentKey { get; set; }

    [XmlElement]
    public Departure10 Departure { get; set; }

    [XmlElement]
    public Arrival10 Arrival { get; set; }

    [XmlElement]
    public MarketingCarrierFlightType9 MarketingCarrier { get; set; }

    [XmlElement("Equipment")]
    public Equipment10[] Equipment { get; set; }

    [XmlElement]
    public FlightOnlyTypeOperatingCarrier9 OperatingCarrier { get; set; }

    [XmlElement]
    public CabinType9 CabinType { get; set; }

    [XmlElement]
    public ClassOfService10 ClassOfService { get; set; }

    [XmlElement]
    public FlightDetailType9 Details { get; set; }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs { get; set; }
}
