/*
 * Builds one flat view model for an office document list from four kinds of source: a GDS ticket,
 * an EMD, a ticket refund or an EMD refund. Each factory first copies identity fields from its
 * source record, then fills amounts, and for tickets and EMDs lets sale-info figures override
 * total, tax, commission and base fare when the sale info has a non-blank currency. Back-office
 * matching details supply fee, markup and invoice type for tickets and EMDs, while the refund
 * factories keep only the matching state, turning manual matching into automatic. Every factory
 * ends with ProcessNdc, which settles the NDC flag and may mark the document untrusted, and then
 * copies the sale info's problem description.
 */
using BrivoLio;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.Services.Documents.Extensions;

namespace EVDEFEN.Web.Services.Documents.Data;

/// <summary>
/// Instances come only from the static factories, because the constructor is private.
/// </summary>
public class OfficeDocument
{
    /// <summary>
    /// Upper bound for UntrustedReason; ProcessNdc trims the combined sync state and error text to
    /// it.
    /// </summary>
    private const int MaxMessageLength = 512;

    private OfficeDocument()
    {
        // Starting with an empty list keeps Tags non-null for refund documents, whose factories
        // never load tags.
        Tags = [];
    }

    /// <summary>
    /// Builds a ticket document. ticket.Gds and ticket.IssuedDate are unwrapped with .Value, so a
    /// ticket lacking either throws InvalidOperationException; ticketTiny, matchingDetails and
    /// salesInfo are optional.
    /// </summary>
    public static OfficeDocument Create(GdsTicket ticket, GdsTicketTiny? ticketTiny, GdsTicketBackofficeMatchingDetail? matchingDetails,
        GdsDocSaleInfo? salesInfo, DataContext context)
    {
        OfficeDocument officeTicket = new()
        {
            Iata = ticket.IATA,
            Gds = ticket.Gds!.Value,
            Pcc = ticket.PCC,
            TicketNo = ticket.TicketNo,
            DisplayTicketNo = ticket.DisplayTicketNo,
            IssuedDate = ticket.IssuedDate!.Value,
            DocumentType = DocumentType.Ticket,
            CarrierCode = ticket.CarrierCode,
            PNR = ticket.PNR,
            Notes = ticket.Notes,
            BaseFareIsIT = ticket.BaseFareIsIT
        };
        
        // An Unknown GDS on the ticket falls back to the GDS held by the tiny ticket record.
        if (officeTicket.Gds == GdsEnum.Unknown)
            officeTicket.Gds = ticketTiny.GetGds();
        
        officeTicket.Status = ticket.GetStatus();
        officeTicket.PassengerName = ticket.GetGdsStyleFullPassengerName(ticketTiny, context);
        officeTicket.Departure = ticket.GetDepartureUtc(context);
        officeTicket.FOP = DocumentHelper.GetPaymentType(ticket, salesInfo).ToHumanString();
        officeTicket.BaseFare = ticket.BaseFare;
        officeTicket.EquivFare = ticket.EquivFare;
        officeTicket.Tax = ticket.TaxTotal;
        officeTicket.Total = ticket.GetTotal();
        // Penalties is never null: a missing penalty array becomes an empty one.
        officeTicket.Penalties = ticket.Penalties ?? [];
        // Commission is first derived through DocumentService from the sale-info fields; the block
        // below may replace it with the raw sale-info commission.
        officeTicket.Commission = DocumentService.GetCommission(officeTicket.Gds, salesInfo?.Commission, salesInfo?.Currency, salesInfo?.Fare);
        
        // Each override is built in the sale-info currency, so the block runs only for a non-blank
        // currency, and each amount is replaced only when the sale info has it.
        if (salesInfo is { Currency: not null } && !string.IsNullOrWhiteSpace(salesInfo.Currency))
        {
            if (salesInfo is { Amount: not null })
            {
                officeTicket.Total = new MoneyValue(salesInfo.Amount, salesInfo.Currency);
            }

            if (salesInfo is { Tax: not null })
            {
                officeTicket.Tax = new MoneyValue(salesInfo.Tax, salesInfo.Currency);
            }

            if (salesInfo is { Commission: not null })
            {
                officeTicket.Commission = new MoneyValue(salesInfo.Commission, salesInfo.Currency);
            }

            // For an IT base fare the base fare is amount minus tax, e.g. amount 500 and tax 80
            // give 420; if either is missing, or the fare is not IT, the sale-info fare is used
            // when present.
            if (ticket.BaseFareIsIT && salesInfo is { Amount: not null, Tax: not null })
            {
                officeTicket.BaseFare = new MoneyValue(salesInfo.Amount - salesInfo.Tax, salesInfo.Currency);
            }
            else
            {
                if (salesInfo is { Fare: not null })
                {
                    officeTicket.BaseFare = new MoneyValue(salesInfo.Fare, salesInfo.Currency);
                }
            }
        }

        // Matching, fee, markup and invoice type start empty and are filled only from matching
        // details, so a ticket without them has null fee, markup and invoice type.
        officeTicket.MatchingDetails = new DocumentMatching();
        officeTicket.Fee = null;
        officeTicket.Markup = null;
        officeTicket.InvoiceType = null;
        
        // The refund flag is settled in order: a refund in the sale info, then a refund time on
        // the ticket or tiny record, then any coupon with status Refunded.
        if (salesInfo?.Refunded == true)
        {
            officeTicket.IsRefunded = true;
        }
        else if (ticket.RefundedUtc.HasValue || ticketTiny?.Refunded.HasValue == true)
        {
            officeTicket.IsRefunded = true;
        }
        else
        {
            officeTicket.IsRefunded = ticket.Coupons.Any(n => n.CouponStatus == GdsTicketCouponStatusEnum.Refunded);
        }
        
        // A voided value from the sale info wins; the ticket's own flag is used only when the sale
        // info gives none.
        officeTicket.IsVoided = salesInfo?.Voided ?? ticket.IsVoided;
        
        if (matchingDetails is not null)
        {
            officeTicket.MatchingDetails = new DocumentMatching(matchingDetails, context);
            MoneyValue fee = matchingDetails.BackofficeTicketInfo.GetMoneyValue("Fee");
            // Fee and markup are kept only when present and non-zero, so a zero back-office amount
            // shows as no fee rather than 0.
            if (fee != MoneyValue.Empty && fee != MoneyValue.Zero()) officeTicket.Fee = fee;
            MoneyValue markup = matchingDetails.BackofficeTicketInfo.GetMoneyValue("Markup");
            if (markup != MoneyValue.Empty && markup != MoneyValue.Zero()) officeTicket.Markup = markup;
            string? invoiceType = matchingDetails.BackofficeTicketInfo.GetStringValue("InvoiceType");
            // A blank invoice type leaves InvoiceType null.
            if (!string.IsNullOrWhiteSpace(invoiceType)) officeTicket.InvoiceType = invoiceType;
        }

        if (ticketTiny is not null)
        {
            officeTicket.GdsBookingId = ticketTiny.GdsBookingId;
        }

        // Tags are looked up by ticket number at the current UTC time; a null result becomes an
        // empty list, and tags that come out flagged deleted after mapping against the dashboard
        // tag settings are dropped.
        System.Collections.Generic.IList<EntityTag> tags = EntityTagService.GetEntityTags(context, EntityType.Ticket, ticket.TicketNo, DateTime.UtcNow) ?? new List<EntityTag>();
        TicketTagCollection tagCollection = DashboardSettings.TicketTags;
        officeTicket.Tags = tags.Select(n => new EntityTagDto(n, tagCollection?.Tags)).Where(n => !n.IsDeleted).ToList();
        
        // IsNdc is still false here, so it is set only from the sale info or the sync error inside
        // ProcessNdc.
        officeTicket.ProcessNdc(salesInfo, ticket.LastSyncError, ticket.SyncState);
        officeTicket.ProblemDescription = salesInfo?.ProblemDescription;

        return officeTicket;
    }
    
    /// <summary>
    /// Builds an EMD document; emd.IssueDate must have a value. The optional ticket only fills gaps
    /// in PNR and passenger name, and the departure lookup is the only awaited step.
    /// </summary>
    public static async Task<OfficeDocument> CreateAsync(GdsEmd emd, GdsTicket? ticket, GdsTicketBackofficeMatchingDetail? matchingDetails,
        GdsDocSaleInfo? salesInfo, DataContext context, CancellationToken ct)
    {
        OfficeDocument officeTicket = new()
        {
            Iata = emd.Iata,
            Gds = emd.Gds,
            Pcc = emd.Pcc,
            TicketNo = emd.EmdNumber,
            DisplayTicketNo = emd.DisplayEmdNumber,
            IssuedDate = emd.IssueDate!.Value,
            DocumentType = DocumentType.EMD,
            CarrierCode = emd.SupplierCode,
            PNR = emd.Pnr ?? GdsBookingHelper.GetPnrFromGdsBookingId(emd.GdsBookingId),
            Notes = emd.Notes,
            GdsBookingId = emd.GdsBookingId
        };

        // The EMD's own PNR, or one derived from its booking id, is replaced by the related
        // ticket's PNR only when it is null or whitespace.
        if (string.IsNullOrWhiteSpace(officeTicket.PNR) && !string.IsNullOrWhiteSpace(ticket?.PNR)) officeTicket.PNR = ticket.PNR;

        // The passenger name falls back from the EMD to the related ticket and then to the sale
        // info, each step only when the name so far is blank.
        string? passengerName = emd.GetGdsStyleFullPassengerName(context);
        if (string.IsNullOrWhiteSpace(passengerName) && ticket is not null) passengerName = ticket.GetGdsStyleFullPassengerName(context);
        if (string.IsNullOrWhiteSpace(passengerName) && salesInfo is not null) passengerName = salesInfo.GetFullPassengerName();
        
        officeTicket.Status = emd.GetStatus();
        officeTicket.PassengerName = passengerName;
        // A departure that cannot be found becomes DateTime.MinValue, because Departure is not
        // nullable.
        officeTicket.Departure = await emd.GetDepartureUtcAsync(context, ct).ConfigureAwait(false) ?? DateTime.MinValue;
        officeTicket.FOP = DocumentHelper.GetPaymentType(emd, salesInfo).ToHumanString();
        officeTicket.BaseFare = emd.BasePrice;
        officeTicket.EquivFare = emd.Equiv;
        officeTicket.Tax = emd.Taxes;
        officeTicket.Total = emd.TotalPrice;
        officeTicket.Penalties = Array.Empty<GdsPenalty>();
        officeTicket.Commission = DocumentService.GetCommission(officeTicket.Gds, salesInfo?.Commission, salesInfo?.Currency, salesInfo?.Fare);

        // Same sale-info override as for tickets, except the base fare always comes from the
        // sale-info fare, with no amount-minus-tax derivation.
        if (salesInfo is { Currency: not null } && !string.IsNullOrWhiteSpace(salesInfo.Currency))
        {
            if (salesInfo is { Amount: not null })
            {
                officeTicket.Total = new MoneyValue(salesInfo.Amount, salesInfo.Currency);
            }

            if (salesInfo is { Tax: not null })
            {
                officeTicket.Tax = new MoneyValue(salesInfo.Tax, salesInfo.Currency);
            }

            if (salesInfo is { Commission: not null })
            {
                officeTicket.Commission = new MoneyValue(salesInfo.Commission, salesInfo.Currency);
            }
            
            if (salesInfo is { Fare: not null })
            {
                officeTicket.BaseFare = new MoneyValue(salesInfo.Fare, salesInfo.Currency);
            }
        }
        
        officeTicket.MatchingDetails = new DocumentMatching();
        officeTicket.Fee = null;
        officeTicket.Markup = null;
        officeTicket.InvoiceType = null;
        // Unlike tickets, an EMD's refund state comes only from the sale info; without sale info
        // it counts as not refunded.
        officeTicket.IsRefunded = salesInfo?.Refunded ?? false;
        // An EMD flagged as missed is shown as voided, whatever the voided source says.
        officeTicket.IsVoided = (salesInfo?.Voided ?? emd.IsVoided) || emd.IsMissed;
        
        if (matchingDetails is not null)
        {
            officeTicket.MatchingDetails = new DocumentMatching(matchingDetails, context);
            MoneyValue fee = matchingDetails.BackofficeTicketInfo.GetMoneyValue("Fee");
            if (fee != MoneyValue.Empty && fee != MoneyValue.Zero()) officeTicket.Fee = fee;
            MoneyValue markup = matchingDetails.BackofficeTicketInfo.GetMoneyValue("Markup");
            if (markup != MoneyValue.Empty && markup != MoneyValue.Zero()) officeTicket.Markup = markup;
            string? invoiceType = matchingDetails.BackofficeTicketInfo.GetStringValue("InvoiceType");
            if (!string.IsNullOrWhiteSpace(invoiceType)) officeTicket.InvoiceType = invoiceType;
        }

        // EMD tags are looked up under the Ticket entity type, keyed by the EMD number.
        System.Collections.Generic.IList<EntityTag> tags = EntityTagService.GetEntityTags(context, EntityType.Ticket, emd.EmdNumber, DateTime.UtcNow) ?? new List<EntityTag>();
        TicketTagCollection tagCollection = DashboardSettings.TicketTags;
        officeTicket.Tags = tags.Select(n => new EntityTagDto(n, tagCollection?.Tags)).Where(n => !n.IsDeleted).ToList();
        
        officeTicket.ProcessNdc(salesInfo, emd.LastSyncError, emd.SyncState);
        officeTicket.ProblemDescription = salesInfo?.ProblemDescription;

        return officeTicket;
    }

    /// <summary>
    /// Builds a ticket refund document; refund.RefundDate must have a value. Identity comes from
    /// the refund record, and tags are not loaded, so Tags stays the empty list from the
    /// constructor.
    /// </summary>
    public static async Task<OfficeDocument> CreateAsync(RefundedTicket refund, GdsTicket? ticket, GdsDocSaleInfo? salesInfo, GdsTicketBackofficeMatchingDetail? matchingDetails, DataContext context, CancellationToken ct)
    {
        OfficeDocument officeTicket = new()
        {
            Iata = refund.Iata,
            Gds = refund.RefundGds,
            TicketNo = refund.TicketNumber,
            IssuedDate = refund.RefundDate!.Value,
            DocumentType = DocumentType.TicketRefund,
            PNR = refund.PNR,
            Notes = null,
            GdsBookingId = null,
            Pcc = refund.FoundInOfficeId
        };

        if (ticket is not null)
        {
            officeTicket.DisplayTicketNo = ticket.DisplayTicketNo;
            officeTicket.CarrierCode = ticket.CarrierCode;
            officeTicket.PassengerName = ticket.GetGdsStyleFullPassengerName(null, context);
            officeTicket.Departure = ticket.GetDepartureUtc(context);
        }
        else
        {
            // Without the original ticket the display number is formatted from the refund's ticket
            // number, and carrier, passenger name and departure keep their defaults.
            officeTicket.DisplayTicketNo = TicketHelper.FormatTicketNo(refund.TicketNumber);
        }

        // Only state, last save time and error info are copied; the fuller DocumentMatching
        // constructor used for tickets and EMDs is not applied.
        officeTicket.MatchingDetails = matchingDetails is not null
            ? new DocumentMatching { State = matchingDetails.State, LastSynced = matchingDetails.LastSave, LastSyncError = matchingDetails.ErrorInfo }
            : new DocumentMatching();
        
        // Don't allow manual matching of a ticket in a refunded state.
        if (officeTicket.MatchingDetails.State == BackofficeMatchingState.ManuallyMatched)
            officeTicket.MatchingDetails.State = BackofficeMatchingState.Automatic;

        // Status is the name of the refund's status enum value.
        officeTicket.Status = refund.Status.ToString();
        officeTicket.FOP = DocumentHelper.GetPaymentType(refund, salesInfo).ToHumanString();
        // Refund amounts are negated so they offset the original sale, e.g. a refunded fare of 300
        // shows as -300; null and zero pass through unchanged.
        officeTicket.BaseFare = InvertMoneyValue(refund.Fare);
        officeTicket.EquivFare = null;
        officeTicket.Tax = InvertMoneyValue(refund.Taxes);
        officeTicket.Total = InvertMoneyValue(refund.Total);
        officeTicket.Commission = InvertMoneyValue(refund.Commission);
        officeTicket.Penalties = Array.Empty<GdsPenalty>();
        
        officeTicket.Fee = null;
        officeTicket.Markup = null;
        officeTicket.InvoiceType = null;
        
        // The sync error and state come from the original ticket, so with no ticket both are null
        // and the untrusted branch in ProcessNdc cannot run.
        officeTicket.ProcessNdc(salesInfo, ticket?.LastSyncError, ticket?.SyncState);
        officeTicket.ProblemDescription = salesInfo?.ProblemDescription;

        return officeTicket;
    }
    
    /// <summary>
    /// Builds an EMD refund document; refund.RefundDate must have a value. CarrierCode comes from
    /// the related ticket, and GdsBookingId is left null.
    /// </summary>
    public static async Task<OfficeDocument> CreateAsync(RefundedTicket refund, GdsEmd? emd, GdsTicket? ticket, GdsDocSaleInfo? salesInfo, GdsTicketBackofficeMatchingDetail? matchingDetails, DataContext context, CancellationToken ct)
    {
        OfficeDocument officeTicket = new()
        {
            Iata = refund.Iata,
            Gds = refund.RefundGds,
            TicketNo = refund.TicketNumber,
            DisplayTicketNo = TicketHelper.FormatTicketNo(refund.TicketNumber),
            IssuedDate = refund.RefundDate!.Value,
            DocumentType = DocumentType.EMDRefund,
            PNR = refund.PNR,
            CarrierCode = ticket?.CarrierCode,
            Notes = null,
        };

        // With the EMD present, name, departure and PCC come from it, the PCC falling back to the
        // ticket's; without it the PCC is the office where the refund was found, and name and
        // departure stay unset.
        if (emd is not null)
        {
            string? passengerName = emd.GetGdsStyleFullPassengerName(context);
            if (string.IsNullOrWhiteSpace(passengerName) && ticket is not null) passengerName = ticket.GetGdsStyleFullPassengerName(context);
        
            officeTicket.PassengerName = passengerName;
            officeTicket.Departure = await emd.GetDepartureUtcAsync(context, ct).ConfigureAwait(false) ?? DateTime.MinValue;
            officeTicket.Pcc = emd.Pcc ?? ticket?.PCC;
        }
        else
        {
            officeTicket.Pcc = refund.FoundInOfficeId;
        }
        
        officeTicket.MatchingDetails = matchingDetails is not null
            ? new DocumentMatching { State = matchingDetails.State, LastSynced = matchingDetails.LastSave, LastSyncError = matchingDetails.ErrorInfo }
            : new DocumentMatching();
        
        // Don't allow manual matching of EMD in a refunded state.
        if (officeTicket.MatchingDetails.State == BackofficeMatchingState.ManuallyMatched)
            officeTicket.MatchingDetails.State = BackofficeMatchingState.Automatic;
        
        officeTicket.Status = refund.Status.ToString();
        officeTicket.FOP = DocumentHelper.GetPaymentType(refund, salesInfo).ToHumanString();
        officeTicket.BaseFare = InvertMoneyValue(refund.Fare);
        officeTicket.EquivFare = null;
        officeTicket.Tax = InvertMoneyValue(refund.Taxes);
        officeTicket.Total = InvertMoneyValue(refund.Total);
        officeTicket.Commission = InvertMoneyValue(refund.Commission);
        officeTicket.Penalties = Array.Empty<GdsPenalty>();
        
        officeTicket.Fee = null;
        officeTicket.Markup = null;
        officeTicket.InvoiceType = null;
        
        // Sync data comes from the EMD, not the ticket, so a missing EMD leaves the document
        // trusted unless the sale info says otherwise about NDC.
        officeTicket.ProcessNdc(salesInfo, emd?.LastSyncError, emd?.SyncState);
        officeTicket.ProblemDescription = salesInfo?.ProblemDescription;

        return officeTicket;
    }

    /// <summary>
    /// Takes IsNdc from the sale info when it has a value, and also sets it when DocumentService
    /// recognises the sync error as an NDC error; only a document still not NDC can be marked
    /// untrusted.
    /// </summary>
    private void ProcessNdc(GdsDocSaleInfo? salesInfo, string lastSyncError, SyncStateEnum? syncState)
    {
        if (salesInfo?.IsNdc is not null) IsNdc = salesInfo.IsNdc.Value;
        if (!IsNdc && DocumentService.IsNdcSyncError(lastSyncError)) IsNdc = true;

        // An untrusted sync state marks a non-NDC document as untrusted.
        if (syncState is SyncStateEnum.UntrustedState && !IsNdc)
        {
            IsUntrusted = true;
            // The reason is the sync state name followed by the error text on the next line,
            // trimmed with TrimToMaxLength to MaxMessageLength.
            string syncStateDescription = $"SyncState: {syncState}{Environment.NewLine}{lastSyncError}";
            UntrustedReason = syncStateDescription.TrimToMaxLength(MaxMessageLength);
        }
    }

    private static MoneyValue InvertMoneyValue(MoneyValue moneyValue)
    {
        // Null and zero are returned as they are; any other value is negated, so an already
        // negative -50 becomes 50.
        return moneyValue == null || moneyValue.IsZero ? moneyValue : -moneyValue;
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
    /// <summary>
    /// For EMD sources this becomes DateTime.MinValue when no departure is found; refunds without a
    /// source record leave it at the default.
    /// </summary>
    public DateTime Departure { get; set; }
    public string FOP { get; set; }
    public MoneyValue BaseFare { get; set; }
    public MoneyValue EquivFare { get; set; }
    public MoneyValue Tax { get; set; }
    public MoneyValue Total { get; set; }
    public MoneyValue Commission { get; set; }
    public GdsPenalty[] Penalties { get; set; }
    public DocumentMatching MatchingDetails { get; set; }
    public bool IsProcessed { get; set; }
    public bool IsTagged { get; set; }
    public string Notes { get; set; }
    public bool IsUnused { get; set; }
    public MoneyValue Fee { get; set; }
    public MoneyValue Markup { get; set; }
    public string InvoiceType { get; set; }
    public bool IsVoided { get; set; }
    public bool IsRefunded { get; set; }
    public bool BaseFareIsIT { get; set; }
    /// <summary>
    /// Never null on a built instance: the constructor sets an empty list and the ticket and EMD
    /// factories replace it with the filtered tags.
    /// </summary>
    public IList<EntityTagDto> Tags { get; set; }
    public string GdsBookingId { get; set; }
    public bool IsNdc { get; set; }
    /// <summary>
    /// Set to true only by ProcessNdc, for a non-NDC document whose sync state is UntrustedState.
    /// </summary>
    public bool IsUntrusted { get; set; }
    public string UntrustedReason { get; set; }
    public string ProblemDescription { get; set; }
}
