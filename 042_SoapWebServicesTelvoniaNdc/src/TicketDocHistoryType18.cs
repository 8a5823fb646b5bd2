using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>TicketDocHistoryType</c> type defines the ticket documentation history.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "TicketDocHistoryType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[System.Xml.Serialization.XmlRoot("TicketDocHistoryType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class TicketDocHistoryType18
{
    private string ticketDocNbrField;
    private string typeField;
    private HistoryCouponInfoType18[] couponInfoField;

    /// <remarks public="true">
    /// <para>
    /// Ticket Document Number.
    /// </para>
    /// </remarks>
    public string TicketDocNbr
    {
        get
        {
            return ticketDocNbrField;
        }
        set
        {
            ticketDocNbrField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Type of ticket document number.
    /// </para>
    /// </remarks>
    public string Type
    {
        get
        {
            return typeField;
        }
        set
        {
            typeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// List of Coupons Information.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement("CouponInfo")]
    public HistoryCouponInfoType18[] CouponInfo
    {
        get
        {
            return couponInfoField;
        }
        set
        {
            couponInfoField = value;
        }
    }
}
