/*
 * Records one voluntary refund per ticket, keyed by ticket number and the first day of the refund
 * month, with its original and refunded amounts and a child row for each distinct tax code. Either
 * public value constructor copies the amounts, defaulting missing ones to zero, builds the tax
 * children in memory and marks everything for insert together with its children. After the parent
 * row is saved, OnAfterSave or OnAfterSaveAsync writes the in-memory tax rows as aggregated
 * children unless the save excludes children. When no tax rows are held yet, GetTaxes or
 * GetTaxesAsync loads them once by ticket number under a lock and caches them.
 */
#region

using System.Runtime.Serialization;
using EVDEFEN.API.Internal.Refunds;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

#endregion

namespace EVDEFEN.API.Internal.Processor.Actions;

[DbBackendTable("VoluntaryRefund")]
[DataContract]
public class VoluntaryRefundResult : PersistentObject {
    /// <summary>
    /// Builds the row from a verified ticket plus the processed ticket. Ticket number, refund time
    /// and PCC come from the processed ticket; all fare, tax and refunded amounts come from the
    /// verified ticket and its refundable data.
    /// </summary>
    public VoluntaryRefundResult(
        VerifiedTickets verifiedTicket,
        TicketProcessResult ticket,
        Guid instanceId,
        bool fareRefundSuppressed,
        long? errorHistoryEventIndex) : this(true) {
        (this.TicketNo, this.InstanceId) = (ticket.TicketNo, instanceId);
        // When the processed ticket carries no refund time, the current UTC time is recorded
        // instead.
        this.Refunded = ticket.Refunded ?? DateTime.UtcNow;
        // Truncates to midnight on the first day of the month, so a refund on the 17th at 14:30
        // gives the 1st of the same month. This value is both a key and the monthly partition
        // column, and each tax child derives the same value from Refunded so its foreign key
        // matches.
        this.RefundedDate = new DateTime(this.Refunded.Year, this.Refunded.Month, 1);
        this.RefundPcc = ticket.RefundPcc;
        
        this.Pnr = verifiedTicket.Pnr;
        this.CarrierCode = verifiedTicket.Carrier;
        this.FareRefundSuppressed = fareRefundSuppressed;
        this.Possibility = verifiedTicket.Refundable.RefundPossibility;
        this.RefundCurrencyCode = verifiedTicket.Refundable.ReturnTotal?.Currency;
        // Prefers the equivalent fare amount; only when there is none does it use the base fare,
        // taking 0 if that amount is unset.
        this.FareAmount = verifiedTicket.EquivFare?.Amount ?? verifiedTicket.BaseFare.Amount.GetValueOrDefault();
        this.TaxTotalAmount = verifiedTicket.TaxTotal?.Amount ?? 0m;
        // The refund penalty becomes the fee, or 0 when no penalty is given, because the column
        // does not allow nulls.
        this.RefundFee = verifiedTicket.Refundable.PenaltyAmount?.Amount ?? 0m;

        // Missing refunded amounts are stored as 0, since all three columns are non-nullable.
        this.RefundedFareAmount = verifiedTicket.Refundable.ReturnBaseFare?.Amount ?? 0m;
        this.RefundedTaxTotalAmount = verifiedTicket.Refundable.ReturnTaxTotal?.Amount ?? 0m;
        this.RefundedTotalAmount = verifiedTicket.Refundable.ReturnTotal?.Amount ?? 0m;

        // Ticket taxes are merged by code because TaxCode is part of the child key. For example,
        // two ticket taxes with the same code for 10 and 5 yield one child with Amount 15.
        var taxes = new List<VoluntaryRefundTax>();
        foreach (var tax in verifiedTicket.TicketTaxes)
            if ((taxes.FirstOrDefault(x => x.TaxCode == tax.TaxCode) is { } other))
                other.Amount += tax.Amount.Amount ?? 0;
            else {
                // The refunded amount is looked up only when a code is first seen, and it sums
                // every return tax with that code. Later duplicates of the code add to Amount
                // only, so the return taxes are not counted twice.
                var returnTaxes = verifiedTicket.Refundable.ReturnTaxes
                    .Where(x => x.TaxCode == tax.TaxCode)
                    .ToArray();
                taxes.Add(new VoluntaryRefundTax(
                    this.TicketNo,
                    this.Refunded,
                    tax.TaxCode,
                    tax.Amount.Amount ?? 0,
                    returnTaxes.Length == 0
                        ? 0
                        : returnTaxes.Sum(x => x.Amount?.Amount ?? 0)));
            }

        // Keeping the built children here lets OnAfterSave write them and lets GetTaxes return
        // them without a query.
        this._taxes = taxes.ToArray();
        this.ErrorHistoryEventIndex = errorHistoryEventIndex;
        // Both the row and its children are always inserted rather than updated.
        this.SaveHint = PersistentObjectSaveHint.AlwaysInsert | PersistentObjectSaveHint.AlwaysSaveChildren;
    }

    /// <summary>
    /// Builds the row from explicit values rather than a verified ticket. ErrorHistoryEventIndex is
    /// not set here, so it stays null. Tax rows are merged by code in the same way as in the other
    /// constructor.
    /// </summary>
    public VoluntaryRefundResult(
        string ticketNo,
        string pnr,
        DateTime refunded,
        string refundPcc,
        string carrier,
        RefundPossibilityEnum possibility,
        string currency,
        MoneyValue fareAmount,
        MoneyValue taxTotalAmount,
        decimal? refundFee,
        MoneyValue refundedFareAmount,
        MoneyValue refundedTaxTotalAmount,
        MoneyValue refundedTotalAmount,
        GdsTax[] ticketTaxes,
        GdsTax[] returnTaxes,
        Guid instanceId,
        bool fareRefundSuppressed
        ) : this(true) {
        (this.TicketNo, this.InstanceId) = (ticketNo, instanceId);
        this.Refunded = refunded;
        this.RefundedDate = new DateTime(this.Refunded.Year, this.Refunded.Month, 1);
        this.RefundPcc = refundPcc;
        this.Pnr = pnr;
        this.CarrierCode = carrier;
        this.FareRefundSuppressed = fareRefundSuppressed;
        this.Possibility = possibility;
        this.RefundCurrencyCode = currency;
        this.FareAmount = fareAmount.Amount ?? 0;
        this.TaxTotalAmount = taxTotalAmount.Amount ?? 0;
        this.RefundFee = refundFee ?? 0;

        this.RefundedFareAmount = refundedFareAmount?.Amount ?? 0;
        this.RefundedTaxTotalAmount = refundedTaxTotalAmount?.Amount ?? 0;
        this.RefundedTotalAmount = refundedTotalAmount?.Amount ?? 0;

        var taxes = new List<VoluntaryRefundTax>();
        foreach (var tax in ticketTaxes)
            if ((taxes.FirstOrDefault(x => x.TaxCode == tax.TaxCode) is { } other))
                other.Amount += tax.Amount.Amount ?? 0;
            else {
                var currentReturnTaxes = returnTaxes
                    .Where(x => x.TaxCode == tax.TaxCode)
                    .ToArray();
                taxes.Add(new VoluntaryRefundTax(
                    this.TicketNo,
                    this.Refunded,
                    tax.TaxCode,
                    tax.Amount.Amount ?? 0,
                    currentReturnTaxes.Length == 0
                        ? 0
                        : currentReturnTaxes.Sum(x => x.Amount?.Amount ?? 0)
                ));
            }

        this._taxes = taxes.ToArray();
        this.SaveHint = PersistentObjectSaveHint.AlwaysInsert | PersistentObjectSaveHint.AlwaysSaveChildren;
    }

    /// <summary>
    /// The identity is the ticket number alone; the refund month is not part of it, although it is
    /// part of the key used by GetSelectParameters.
    /// </summary>
    public override string Id {
        get => this.TicketNo;
        protected set => this.TicketNo = value;
    }

    /// <summary>
    /// Selects on both key columns, ticket number and refund month.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName) {
        return new() {
            new BackendParameter("TicketNo", this.TicketNo, BackendParameterCompareEnum.EQ),
            new BackendParameter("RefundedMonth", this.RefundedDate.Date, BackendParameterCompareEnum.EQ)
        };
    }
    
    [DbBackendColumn("TicketNo", IsKey = true, IsNullable = false, MaxLength = 13, Order = 1), DataMember]
    public string TicketNo { get; set; }

    /// <summary>
    /// Internal key column, cut to minute precision and partitioned by month. Tax children copy it
    /// through AggregateToParentProperty and reference it by foreign key.
    /// </summary>
    [DbBackendColumn("RefundedMonth", IsKey = true, Order = 2, DateTimeKindProcessing = DateTimeKindProcessingEnum.CutToMinutePrecision),
     DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.Month), DataMember]
    internal DateTime RefundedDate { get; set; }

    [DbBackendColumn("InstanceId", Default = "00000000-0000-0000-0000-000000000000", Order = 3), DataMember]
    public Guid InstanceId { get; set; }

    [DbBackendColumn("Refunded", Order = 4, DateTimeKindProcessing = DateTimeKindProcessingEnum.CutToMinutePrecision), DataMember]
    public DateTime Refunded { get; set; }

    [DbBackendColumn("Pcc", MaxLength = 15, IsNullable = true, Order = 5), DataMember]
    public string RefundPcc { get; set; }

    [DbBackendColumn("Pnr", MaxLength = 8, IsNullable = true, Order = 6), DataMember]
    public string Pnr { get; set; }

    [DbBackendColumn("Carrier", MaxLength = 2, IsNullable = false, FixedLength = true, IsCaseSensitive = false, Order = 7), DataMember]
    public string CarrierCode { get; set; }

    /// <summary>
    /// Stored in the FareExcluded column.
    /// </summary>
    [DbBackendColumn("FareExcluded", IsNullable = false, Order = 8), DataMember]
    public bool FareRefundSuppressed { get; set; }

    /// <summary>
    /// The enum is stored as its string form, at most 25 characters.
    /// </summary>
    [DbBackendColumn("Possibility", IsNullable = false, MaxLength = 25, Order = 9, ConvertTo = typeof(string)), DataMember]
    public RefundPossibilityEnum Possibility { get; set; }

    [DbBackendColumn("Currency", MaxLength = 3, IsNullable = false, FixedLength = true, IsCaseSensitive = false, Order = 10), DataMember]
    public string RefundCurrencyCode { get; set; }

    [DbBackendColumn("FareAmount", IsNullable = false, Order = 11), DataMember]
    public decimal FareAmount { get; set; }

    [DbBackendColumn("TaxTotalAmount", IsNullable = false, Order = 12), DataMember]
    public decimal TaxTotalAmount { get; set; }

    [DbBackendColumn("RefundFee", IsNullable = false, Order = 13), DataMember]
    public decimal RefundFee { get; set; }

    [DbBackendColumn("RefundedTotalAmount", IsNullable = false, Order = 14), DataMember]
    public decimal RefundedTotalAmount { get; set; }

    [DbBackendColumn("RefundedFareAmount", IsNullable = false, Order = 15), DataMember]
    public decimal RefundedFareAmount { get; set; }

    [DbBackendColumn("RefundedTaxTotalAmount", IsNullable = false, Order = 16), DataMember]
    public decimal RefundedTaxTotalAmount { get; set; }

    [DbBackendColumn("ErrorHistoryEvent", IsNullable = true, Order = 17), DataMember]
    public long? ErrorHistoryEventIndex { get; set; }

    /// <summary>
    /// Allows only one caller at a time to load the tax rows.
    /// </summary>
    private readonly SemaphoreSlim _readTaxesLock = new SemaphoreSlim(1, 1);
    /// <summary>
    /// Volatile, so the unlocked fast-path checks in GetTaxes and GetTaxesAsync see an array that
    /// another thread has published.
    /// </summary>
    private volatile VoluntaryRefundTax[] _taxes;

    /// <summary>
    /// Skips the children when the save excludes them or when no tax rows are held, for example on
    /// a loaded row whose taxes were never read. The base hook then runs in both cases.
    /// </summary>
    public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren) {
        if (!saveWithoutChildren && this._taxes != null) SaveAggregated(new[] { typeof(VoluntaryRefundTax) }, this._taxes, context, keepEdit);
        return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
    }

    public override async ValueTask<bool> OnAfterSaveAsync(
        BackendBase backend,
        DataContext context,
        bool keepEdit,
        bool saveWithoutChildren,
        CancellationToken ct) {
        if (!saveWithoutChildren && this._taxes != null)
            await SaveAggregatedAsync(new[] { typeof(VoluntaryRefundTax) }, this._taxes, context, keepEdit, ct);
        return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct);
    }

    /// <summary>
    /// Double-checked loading: the field is tested again after taking the lock, so concurrent
    /// callers run only one query.
    /// </summary>
    private VoluntaryRefundTax[] GetTaxes(DataContext context) {
        if (this._taxes != null) return this._taxes;

        this._readTaxesLock.Wait();
        try {
            if (this._taxes != null) return this._taxes;

            var parameters = new List<BackendParameter> {
                new("TicketNo", this.TicketNo, BackendParameterCompareEnum.EQ)
            };
            // The query filters on ticket number only. A null result becomes an empty array, which
            // counts as loaded, so the query is not repeated.
            this._taxes = ObjectFabric.SearchObjects<VoluntaryRefundTax>(parameters, context, false)?.ToArray() ?? Array.Empty<VoluntaryRefundTax>();
            return this._taxes;
        }
        finally { this._readTaxesLock.Release(); }
    }

    /// <summary>
    /// Works like GetTaxes but awaits the lock. If the token cancels while waiting, the exception
    /// is raised before the try block, so Release is not called for a lock that was never taken.
    /// </summary>
    public async Task<VoluntaryRefundTax[]> GetTaxesAsync(
        DataContext context,
        CancellationToken ct) {
        if (this._taxes != null) return this._taxes;

        await this._readTaxesLock.WaitAsync(ct);
        try {
            if (this._taxes != null) return this._taxes;

            var parameters = new List<BackendParameter> {
                new("TicketNo", this.TicketNo, BackendParameterCompareEnum.EQ)
            };
            this._taxes = (await ObjectFabric.SearchObjectsAsync<VoluntaryRefundTax>(parameters, context, false, ct))?.ToArray()
                          ?? Array.Empty<VoluntaryRefundTax>();
            return this._taxes;
        }
        finally { this._readTaxesLock.Release(); }
    }
    
    /// <summary>
    /// The base constructor receives editMode; the value constructors pass true.
    /// </summary>
    public VoluntaryRefundResult(bool editMode) : base(editMode) { }
}
