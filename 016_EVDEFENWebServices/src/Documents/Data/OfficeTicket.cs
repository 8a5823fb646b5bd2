/*
 * Builds a flat, display-ready view of one issued ticket by merging the full GDS ticket, its
 * optional tiny summary and optional back-office matching details. The private constructor forces
 * callers through Create, which copies core fields from the ticket first. It then fills gaps from
 * the tiny record, derives status, passenger name, departure and total through extension helpers,
 * and finally overlays back-office fee, markup and invoice type. Back-office values that are
 * absent stay null.
 */
using BrivoLio;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Web.Services.Documents.Data;

public class OfficeTicket
{
    /// <summary>
    /// Only Create can build an instance, so every object goes through the fill-in rules below.
    /// </summary>
    private OfficeTicket() { }

    public static OfficeTicket Create(EVDEFEN.Travel.DataFabric.GdsTicket ticket, EVDEFEN.Travel.DataFabric.GdsTicketTiny ticketTiny, EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.GdsTicketBackofficeMatchingDetail matchingDetails,
        BrivoLio.DataContext context)
    {
        var resp = new OfficeTicket()
        {
            Iata = ticket.IATA,
            Gds = ticket.Gds.GetValueOrDefault(),
            Pcc = ticket.PCC,
            TicketNo = ticket.TicketNo,
            DisplayTicketNo = ticket.DisplayTicketNo,
            IssuedDate = ticketTiny?.Issued ?? ticket.IssuedDate.Value
        };

        resp.DocumentType = DocumentType.Ticket;
        resp.CarrierCode = ticket.CarrierCode;

        resp.PNR = ticket.PNR;
        resp.Notes = ticket.Notes;

        // Falls back to the tiny record's Gds only when the ticket itself yields the unknown
        // value.
        if (resp.Gds == GdsEnum.__Unknown) resp.Gds = ticketTiny.GetGds();
        resp.Status = ticket.GetStatus();

        resp.PassengerName = ticket.GetGdsStyleFullPassengerName(ticketTiny, context);
        resp.Departure = ticket.GetDepartureUtc(context);
        resp.FOP = ticket.FOP;

        resp.BaseFare = ticket.BaseFare;
        resp.EquivFare = ticket.EquivFare;
        resp.Tax = ticket.TaxTotal;
        resp.Total = ticket.GetTotal();
        resp.Commission = ticket.CommissionAmount;
        resp.Penalties = ticket.Penalties;

        // These are the defaults for an unmatched ticket: an empty matching object and no fee,
        // markup or invoice type. The block below may overwrite them.
        resp.MatchingDetails = new DocumentMatching();
        resp.Fee = null;
        resp.Markup = null;
        resp.InvoiceType = null;

        // A refund time on either the ticket or the tiny record marks the ticket refunded, with
        // the ticket's own time checked first. IsRefunded is never set back to false here.
        if ((ticket.RefundedUtc ?? ticketTiny?.Refunded) != null) resp.IsRefunded = true;

        resp.IsVoided = ticket.IsVoided;

        // Back-office values are read only when matching details exist. Otherwise the defaults
        // above stand.
        if (matchingDetails != null)
        {
            resp.MatchingDetails = new DocumentMatching(matchingDetails, context);

            var fee = DocumentService.GetMoneyValue(matchingDetails.BackofficeTicketInfo, "Fee");
            // An empty or zero amount is left as null, so a non-null Fee or Markup always means a
            // real charge.
            if (fee != MoneyValue.Empty && fee != MoneyValue.Zero(null))
                resp.Fee = fee;

            var markup = DocumentService.GetMoneyValue(matchingDetails.BackofficeTicketInfo, "Markup");
            if (markup != MoneyValue.Empty && markup != MoneyValue.Zero(null))
                resp.Markup = markup;

            var invoiceType = DocumentService.GetStringValue(matchingDetails.BackofficeTicketInfo, "InvoiceType");
            // Blank or whitespace-only invoice types stay null rather than an empty string.
            if (!string.IsNullOrWhiteSpace(invoiceType))
                resp.InvoiceType = invoiceType;
        }

        return resp;
    }

    public string Iata { get; set; }
    public GdsEnum Gds { get; set; }
    public string Pcc { get; set; }
    public string TicketNo { get; set; }
    public string DisplayTicketNo { get; set; }
    public DateTime IssuedDate { get; set; }
    public DocumentType DocumentType { get; set; }

    public string CarrierCode { get; set; }
    public string Status { get; set; }
    public string PNR { get; set; }
    public string PassengerName { get; set; }
    public DateTime Departure { get; set; }
    public string FOP { get; set; }

    public MoneyValue BaseFare { get; set; }
    public MoneyValue EquivFare { get; set; }
    public MoneyValue Tax { get; set; }
    public MoneyValue Total { get; set; }
    public MoneyValue Commission { get; set; }

    public EVDEFEN.Travel.DataFabric.GdsPenalty[] Penalties { get; set; }

    public DocumentMatching MatchingDetails { get; set; }

    /// <summary>
    /// Create never sets IsProcessed, IsTagged or IsUnused, so they stay false unless a caller
    /// assigns them.
    /// </summary>
    public bool IsProcessed { get; set; }
    public bool IsTagged { get; set; }
    public string Notes { get; set; }
    public bool IsUnused { get; set; }

    public MoneyValue Fee { get; set; }
    public MoneyValue Markup { get; set; }
    public string InvoiceType { get; set; }
    public bool IsVoided { get; set; }
    public bool IsRefunded { get; set; }
}
