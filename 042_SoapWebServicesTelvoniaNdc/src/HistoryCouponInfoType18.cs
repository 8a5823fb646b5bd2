using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>HistoryCouponInfoType</c> type defines the coupon history information.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "HistoryCouponInfoType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[System.Xml.Serialization.XmlRoot("HistoryCouponInfoType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class HistoryCouponInfoType18
{
    private string couponNumberField;
    private string statusField;
    private string prevStatusField;
    private string settlementAuthCodeField;
    private System.DateTime transactionTimeStampField;
    private bool transactionTimeStampFieldSpecified;
    private HistoryCouponInfoTypeSoldAirlineInfo18 soldAirlineInfoField;
    private CurrentAirlineInfo18 currentAirlineInfoField;
    private CheckedInAirlineInfo18 checkedInAirlineInfoField;
    private Party18 partyField;

    /// <remarks public="true">
    /// <para>
    /// The current coupon number.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement(DataType = "integer")]
    public string CouponNumber
    {
        get
        {
            return couponNumberField;
        }
        set
        {
            couponNumberField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Current coupon status.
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
    /// Previous coupon status.
    /// </para>
    /// </remarks>
    public string PrevStatus
    {
        get
        {
            return prevStatusField;
        }
        set
        {
            prevStatusField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// The number provided to the Travel Agent by the Airline Reservation Officer confirming sale of this Coupon.
    /// </para>
    /// </remarks>
    public string SettlementAuthCode
    {
        get
        {
            return settlementAuthCodeField;
        }
        set
        {
            settlementAuthCodeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// The date/time that the status was transacted with.
    /// </para>
    /// </remarks>
    public System.DateTime TransactionTimeStamp
    {
        get
        {
            return transactionTimeStampField;
        }
        set
        {
            transactionTimeStampField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Indicates whether the TransactionTimeStamp class is specified.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlIgnore]
    public bool TransactionTimeStampSpecified
    {
        get
        {
            return transactionTimeStampFieldSpecified;
        }
        set
        {
            transactionTimeStampFieldSpecified = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Represents sold airline information.
    /// </para>
    /// </remarks>
    public HistoryCouponInfoTypeSoldAirlineInfo18 SoldAirlineInfo
    {
        get
        {
            return soldAirlineInfoField;
        }
        set
        {
            soldAirlineInfoField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Represents the airline current information.
    /// </para>
    /// </remarks>
    public CurrentAirlineInfo18 CurrentAirlineInfo
    {
        get
        {
            return currentAirlineInfoField;
        }
        set
        {
            currentAirlineInfoField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Represents the checked-in Operating Airline when a travel activity is occurring for the coupon.
    /// </para>
    /// </remarks>
    public CheckedInAirlineInfo18 CheckedInAirlineInfo
    {
        get
        {
            return checkedInAirlineInfoField;
        }
        set
        {
            checkedInAirlineInfoField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Primary party who performs the service for this coupon.
    /// </para>
    /// </remarks>
    public Party18 Party
    {
        get
        {
            return partyField;
        }
        set
        {
            partyField = value;
        }
    }
}
