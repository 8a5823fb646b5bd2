using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>CouponSoldAirlineType</c> type defines the Airline which sold the Flight and also captures the complete details of the Flight.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "CouponSoldAirlineType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[System.Xml.Serialization.XmlRoot("CouponSoldAirlineType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class CouponSoldAirlineType18
{
    private CouponSoldAirlineTypeDepartureDateTime18 departureDateTimeField;
    private CouponSoldAirlineTypeArrivalDateTime18 arrivalDateTimeField;
    private CouponSoldAirlineTypeStops18 stopsField;
    private string infoSourceField;
    private string tourOperatorFlightIDField;
    private Departure19 departureField;
    private Arrival19 arrivalField;
    private CouponSoldAirlineTypeOperatingCarrier18 operatingCarrierField;
    private MarketingCarrierFlightType18 marketingCarrierField;
    private Equipment19[] equipmentField;
    private string statusField;
    private string seatNumberField;
    private AddlBaggageInfoType18 ticketedBaggageAllowanceField;
    private string refsField;
    private string objectKeyField;
    private string metadataTokenField;

    /// <remarks public="true">
    /// <para>
    /// The departure date/time of the Flight on its operating schedule.
    /// </para>
    /// </remarks>
    public CouponSoldAirlineTypeDepartureDateTime18 DepartureDateTime
    {
        get
        {
            return departureDateTimeField;
        }
        set
        {
            departureDateTimeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// The arrival date/time of the Flight on its operating schedule.
    /// </para>
    /// </remarks>
    public CouponSoldAirlineTypeArrivalDateTime18 ArrivalDateTime
    {
        get
        {
            return arrivalDateTimeField;
        }
        set
        {
            arrivalDateTimeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Details of stops.
    /// </para>
    /// </remarks>
    public CouponSoldAirlineTypeStops18 Stops
    {
        get
        {
            return stopsField;
        }
        set
        {
            stopsField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Reference to information source via OrigAddressInfoGroup class .
    /// </para>
    /// </remarks>
    public string InfoSource
    {
        get
        {
            return infoSourceField;
        }
        set
        {
            infoSourceField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// The flight number assigned by a tour operator.
    /// </para>
    /// </remarks>
    public string TourOperatorFlightID
    {
        get
        {
            return tourOperatorFlightIDField;
        }
        set
        {
            tourOperatorFlightIDField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// The departure point of the Flight on its operating schedule.
    /// </para>
    /// </remarks>
    public Departure19 Departure
    {
        get
        {
            return departureField;
        }
        set
        {
            departureField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// The arrival point of the Flight on its operating schedule.
    /// </para>
    /// </remarks>
    public Arrival19 Arrival
    {
        get
        {
            return arrivalField;
        }
        set
        {
            arrivalField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Operating carrier for code share flight.
    /// </para>
    /// </remarks>
    public CouponSoldAirlineTypeOperatingCarrier18 OperatingCarrier
    {
        get
        {
            return operatingCarrierField;
        }
        set
        {
            operatingCarrierField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Airline marketing the Flight, reported using the Flight element.
    /// </para>
    /// </remarks>
    public MarketingCarrierFlightType18 MarketingCarrier
    {
        get
        {
            return marketingCarrierField;
        }
        set
        {
            marketingCarrierField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Equipment information.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement("Equipment")]
    public Equipment19[] Equipment
    {
        get
        {
            return equipmentField;
        }
        set
        {
            equipmentField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Flight reservation status.
    /// </para>
    /// </remarks>
    public string Status
    {
        get
        {
            return statusField;
        }
        set
        {
            statusField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Alpha seat assignment (for example, “12A”). If seat was not assigned then this value shall contain alpha value “SA”.
    /// </para>
    /// </remarks>
    public string SeatNumber
    {
        get
        {
            return seatNumberField;
        }
        set
        {
            seatNumberField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Represents ticketed baggage allowance for added features and charges.
    /// </para>
    /// </remarks>
    public AddlBaggageInfoType18 TicketedBaggageAllowance
    {
        get
        {
            return ticketedBaggageAllowanceField;
        }
        set
        {
            ticketedBaggageAllowanceField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Reference to an article to which this <c>CouponSoldAirlineType</c> type applies.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Unique identifier of this <c>CouponSoldAirlineType</c> within the message.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
    public string ObjectKey
    {
        get
        {
            return objectKeyField;
        }
        set
        {
            objectKeyField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Metadata for this flight segment.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute]
    public string MetadataToken
    {
        get
        {
            return metadataTokenField;
        }
        set
        {
            metadataTokenField = value;
        }
    }
}
