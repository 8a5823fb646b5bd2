/*
 * Loads a GDS ticket together with its coupons and keeps related objects current when the ticket
 * is loaded or synchronized. It also renders the ticket as a plain-text or HTML coupon table, and
 * looks tickets up by number. Lookup reads the persistent cache first and goes to a GDS backend
 * only when NeedUpdateAsync allows it. When no GDS is preferred, lookup tries each possible GDS in
 * turn. The DataContext is shared state throughout: its CacheUse hints are switched for a single
 * read and restored in finally blocks. An "UPDATED:" plus ticket number token on the context marks
 * a ticket already refreshed there and suppresses further reloads.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.DataFabric
{
  public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
  {
    #region Properties
    [DataMember]
    public List<GdsTicketCoupon> Coupons
    {
      get
      {
        // The query runs only when nothing is cached and the object has a database record. For an
        // unsaved ticket, each get returns a new empty list and stores nothing.
        if (_coupons == null && base.HasDbRecord)
        {
          var prms = new List<BackendParameter> { 
            new BackendParameter("TicketNo", TicketNo, BackendParameterCompareEnum.EQ),
          };
          // The getter has no context of its own, so it opens a short-lived one that reads through
          // the persistent cache. Each time this happens, the call stack is logged at Debug level.
          using (var cntx = new DataContext())
          {
            Logger.Debug("Coupons creates own context. {Stack}", DiagnosticHelper.GetCallStack());
            cntx.CacheUse = CacheUseHint.OnPersistent;
            _coupons = ObjectFabric.SearchObjects<GdsTicketCoupon>(prms, cntx, base.EditMode).OrderBy(x => x.CouponNo).ToList();
          }
        }
        // When nothing was loaded, the caller gets a fresh empty list while _coupons stays null,
        // so items added to that list are not kept on the ticket.
        return _coupons ?? new List<GdsTicketCoupon>();
      }
      set { _coupons = value; }
    }

    public string GetBookingError { get; set; }

    #endregion

    #region Validity Dates
    [DbBackendColumn("TaxExempts", Order = 103, IsNullable = true)]
    [DataMember]
    public string TaxExemptsString
    {
      // Turns an array such as ["A","B"] into "A,B", and an empty or null array into null.
      get => TaxExempts?.Length > 0 ? string.Join(",", TaxExempts) : null;
      // Whitespace-only input gives null, and RemoveEmptyEntries turns "A,,B" into ["A","B"].
      set => TaxExempts = string.IsNullOrWhiteSpace(value) ? null : value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
    }

    public string[] TaxExempts { get; set; }

    /// <summary>
    /// Even when no validity date can be calculated, the attempt time is saved and false is
    /// returned, leaving ValidityDate untouched. Otherwise the result of the save is returned.
    /// </summary>
    public async Task<bool> CalculateAndStoreValidityDateAsync(DataContext context, CancellationToken ct)
    {
      TicketValidityInfo validityInfo = await CalculateValidityDateAsync(context, ct).ConfigureAwait(false);

      if (!validityInfo.ValidityDate.HasValue)
      {
        ValidityCalculateUtc = DateTime.UtcNow;
        await this.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
        Logger.Verbose("Cannot calculate validity date for {TicketNo}", TicketNo);
        return false;
      }

      ValidityDate = validityInfo.ValidityDate;
      ValidityDateTimeUtc = validityInfo.ValidityDateTimeUtc;
      ValidityCalculateUtc = DateTime.UtcNow;

      return await this.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
    }
    #endregion

    #region DataContext delivery events
    public override bool OnAfterLoad(DataContext context)
    {
      DateTime now = DateTime.UtcNow;
      bool rollback = false;
      // Coupons are reloaded through the loading context only when missing or empty, unlike the
      // Coupons getter, which opens its own context.
      if (_coupons is null || _coupons.Count == 0)
      {
        var prms = new List<BackendParameter> {
          new BackendParameter("TicketNo", TicketNo, BackendParameterCompareEnum.EQ),
          };
        _coupons = ObjectFabric.SearchObjects<GdsTicketCoupon>(prms, context, base.EditMode).OrderBy(x => x.CouponNo).ToList();
        // If any coupon has a status outside FinalOnNextDayStatuses, a previously set
        // CanBeFinalized is cleared, and rollback is passed on to the tiny record below.
        if (CanBeFinalized != null && _coupons.Any(x => FinalOnNextDayStatuses.All(s => s != x.CouponStatus)))
        {
          CanBeFinalized = null;
          rollback = true;
        }
      }
      // CreationPq is reloaded when an id is set but the loaded object is missing or has a
      // different id.
      if (CreationPqId != null && CreationPq?.Id != CreationPqId)
      {
        CreationPq = ObjectFabric.GetObject<GdsFixedPQ>(CreationPqId, context);
      }

      // The guard avoids calling GetFabricName and formatting the message when Verbose logging is
      // off.
      if (Logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
        Logger.Verbose(
          "OnAfterLoad SyncState={SyncState}\nPNR={Pnr}\nLastSyncTime={LastSyncTime:G} UTC\nfunc enter  ={NowUtc:G} UTC\nFabricName={FabricName}\nKnownFabricName={KnownFabricName}",
          SyncState,
          PNR,
          LastSyncTime,
          now,
          GetFabricName(context),
          KnownFabricName);

      // The tiny record is updated only for a ticket with a PNR that was synchronized less than 5
      // seconds ago through a named fabric. For example, a LastSyncTime 3 s before now passes, but
      // 6 s does not.
      if (SyncState == SyncStateEnum.Synchronized
        && !string.IsNullOrWhiteSpace(PNR)
        && now.Subtract(LastSyncTime).TotalSeconds < 5
        && !string.IsNullOrWhiteSpace(GetFabricName(context))
        )
      {
        // Only a GdsTicketTiny already present in the context is found; none is loaded here.
        var tiny = ObjectFabric.GetObjectsFromContext<GdsTicketTiny>(context).FirstOrDefault(t => t.TicketNo == TicketNo);
        if (tiny is not null)
          AsyncHelpers.RunSync(() => tiny.UpdateFromTicketAsync(context, this, CancellationToken.None, rollback));

      }

      return base.OnAfterLoad(context);
    }

    /// <summary>
    /// Follows the same steps as OnAfterLoad but awaits the queries and the tiny update, and also
    /// logs the context's CacheUse and BackendHints.
    /// </summary>
    public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
    {
      DateTime now = DateTime.UtcNow;
      bool rollback = false;
      if (_coupons is null || _coupons.Count == 0)
      {
        var prms = new List<BackendParameter> {
          new BackendParameter("TicketNo", TicketNo, BackendParameterCompareEnum.EQ),
          };
        var cpns = await ObjectFabric.SearchObjectsAsync<GdsTicketCoupon>(prms, context, base.EditMode, ct).ConfigureAwait(false);
        _coupons = cpns.OrderBy(x => x.CouponNo).ToList();
        if (CanBeFinalized != null && _coupons.Any(x => FinalOnNextDayStatuses.All(s => s != x.CouponStatus)))
        {
          CanBeFinalized = null;
          rollback = true;
        }
      }
      if (CreationPqId != null && CreationPq?.Id != CreationPqId)
      {
        CreationPq = await ObjectFabric.GetObjectAsync<GdsFixedPQ>(CreationPqId, context, ct: ct).ConfigureAwait(false);
      }

      if (Logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
        Logger.Verbose(
          "OnAfterLoadAsync SyncState={SyncState}\nPNR={Pnr}\nLastSyncTime={LastSyncTime:G} UTC\nfunc enter  ={UtcNow:G} UTC\nFabricName={FabricName}\nKnownFabricName={KnownFabricName}\ncontext.CacheUse={CacheUse}\ncontext.BackendHints={BackendHints}",
          SyncState,
          PNR,
          LastSyncTime,
          now,
          GetFabricName(context),
          KnownFabricName,
          context.CacheUse,
          context.BackendHints);

      if (SyncState == SyncStateEnum.Synchronized
        && !string.IsNullOrWhiteSpace(PNR)
        && now.Subtract(LastSyncTime).TotalSeconds < 5
        && !string.IsNullOrWhiteSpace(GetFabricName(context))
        )
      {
        var tiny = ObjectFabric.GetObjectsFromContext<GdsTicketTiny>(context).FirstOrDefault(t => t.TicketNo == TicketNo);
        if (tiny is not null)
          await tiny.UpdateFromTicketAsync(context, this, ct, rollback).ConfigureAwait(false);
      }

      return await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
    }

    public override async Task OnAfterSyncAsync(DataContext context, DateTime? syncStartUtc, CancellationToken ct)
    {
      // Acts only on a ticket synchronized after this sync started or after the context was
      // created. When syncStartUtc is null, only the context creation time counts.
      if (SyncState == SyncStateEnum.Synchronized
        && (LastSyncTime > syncStartUtc || LastSyncTime > context.CreatedUtc))
      {
        context.AddToken("UPDATED:" + TicketNo);
        // The UPDATED token is added first, so a carrier-owned ticket is still not re-fetched in
        // this context even though it is then marked UntrustedState.
        if (IsCarriersTicket)
        {
          SyncState = SyncStateEnum.UntrustedState;
          LastSyncError = "The state of the ticket cannot be guaranteed as it belongs to the carrier.";
        }
        bool rollback = false;
        // Coupons are not loaded here, so with _coupons null the check is skipped and rollback
        // stays false.
        if (CanBeFinalized != null && _coupons is not null && _coupons.Any(x => FinalOnNextDayStatuses.All(s => s != x.CouponStatus)))
        {
          CanBeFinalized = null;
          rollback = true;
        }
        // The tiny update is passed CancellationToken.None, so cancelling ct does not interrupt
        // it.
        GdsTicketTiny tiny = context.GetObjects<GdsTicketTiny>().FirstOrDefault(t => t.TicketNo == TicketNo);
        if (tiny is not null)
          await tiny.UpdateFromTicketAsync(context, this, CancellationToken.None, rollback).ConfigureAwait(false);
      }
      await base.OnAfterSyncAsync(context, syncStartUtc, ct).ConfigureAwait(false);
    }

    [Newtonsoft.Json.JsonIgnore]
    public string GeneralizedStatus
    {
      get
      {
        // Reads the field, not the Coupons property, so it never triggers a load. With no coupons
        // it falls back to the generalized Unknown status, or an empty string.
        if (_coupons == null) return GdsTicketCoupon.GeneralizeCouponStatus(GdsTicketCouponStatusEnum.Unknown) ?? string.Empty;
        // ARUNK coupons and blank statuses are skipped, and duplicates are removed. Coupons
        // generalized as X, X, Y therefore yield the two values X and Y joined by "-".
        return string.Join("-", _coupons
          .Where(cpn => !cpn.IsArunk)
          .OrderBy(cpn => cpn.CouponNo)
          .Select(cpn => cpn.GeneralizedStatus)
          .Where(s => !string.IsNullOrWhiteSpace(s))
          .Distinct());
      }
    }
    #endregion

    #region ToString overrides
    public override string ToString()
    {
      // Reading Coupons here can run the lazy database query described above.
      return $"[GdsTicket: TicketNo={TicketNo}, Priority={DataContextTokenPriority}, Token={DataContextToken}, Id={Id}, FabricName={GetFabricName()}, Conjunction={Conjunction}, IssuerCode={IssuerCode}, IssuedDate={IssuedDate}, Total={Total}, BaseFare={BaseFare}, EquivFare={EquivFare}, TaxTotal={TaxTotal}, Taxes={Taxes}, PaxType={PaxType}, PaxSurname={PaxSurname}, PaxFirstname={PaxFirstname}, PaxFirstnameCleared={PaxFirstnameCleared}, PNR={PNR}, CarrierCode={CarrierCode}, CarrierRef={CarrierRef}, IATA={IATA}, FOP={FOP}, Endorsment={Endorsment}, FareCalculation={FareCalculation}, OriginalIssueInfo={OriginalIssueInfo}, Telephone={Telephone}, BankExchangeRate={BankExchangeRate}, CommissionRate={CommissionRate}, Coupons={Coupons}]";
    }

    public string ToString(bool fullOutput)
    {
      if (!fullOutput)
        return this.ToString();
      StringBuilder sb = new StringBuilder();
      // The header line reads "(carrier) ticket: surname/firstname", with "--" when the carrier
      // code is null.
      sb.Append('(').Append(CarrierCode ?? "--").Append(") ").Append(DisplayTicketNo).Append(": ").Append(PaxSurname).Append('/').AppendLine(PaxFirstname);
      // There are ten blank headers, one per cell added below, and the third column (flight
      // number) is right-aligned.
      var textTable = new TextTable(null, new[] { "", "", "", "", "", "", "", "", "", "" }) {
          ColumnTextAligns =
          {
            [2] = TextAlignEnum.Right
          }
        };
      // The coupon rows come from the Coupons property, so the lazy load can run here too.
      foreach (var cpn in Coupons)
      {
        textTable.Add(
            $"#{cpn.CouponNo}",
            cpn.CarrierCode,
            cpn.FlightNo,
            cpn.BookingClass,
            cpn.DepartureCode + cpn.ArrivalCode,
            cpn.DepartureDateTime == DateTime.MinValue ? "OPEN" : cpn.DepartureDateTime?.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo)?.ToUpperInvariant(),
            cpn.CodedStatus,
            cpn.FareBasis,
            cpn.StatusInfo,
            cpn.Baggage
          );
      }
      textTable.Print(sb);
      return sb.ToString();
    }
    public void PrintHtml(StringBuilder sb, int indentLevel = 0)
    {
      sb.ParagraphStart(indentLevel)
        .Append('(').Append(CarrierCode ?? "--").Append(") ").Append(DisplayTicketNo).Append(": ").Append(PaxSurname).Append('/').Append(PaxFirstname)
        .ParagraphEnd();
      var textTable = new TextTable(null, new[] { "", "", "", "", "", "", "", "", "", "" }) {
          ColumnTextAligns =
          {
            [2]  = TextAlignEnum.Right,
          }
        };
      // Every column gets the hs-monotype cell class.
      for (var i = 0; i < textTable.CellClasses.Length; i++)
      {
        textTable.CellClasses[i] = "hs-monotype";
      }
      
      foreach (var cpn in Coupons)
      {
        textTable.Add(
            $"#{cpn.CouponNo}",
            cpn.CarrierCode,
            cpn.FlightNo,
            cpn.BookingClass,
            cpn.DepartureCode + cpn.ArrivalCode,
            cpn.DepartureDateTime == DateTime.MinValue ? "OPEN" : cpn.DepartureDateTime?.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo)?.ToUpperInvariant(),
            cpn.CodedStatus,
            cpn.FareBasis,
            cpn.StatusInfo,
            cpn.Baggage
          );
      }
      // The table is indented one level deeper than the header paragraph.
      textTable.PrintHtml(sb, tableIndent: indentLevel + 1, classes: "hs-table");
    }
    #endregion

    #region SeverSettings
    /// <summary>
    /// These values are read from the settings on every access and are not cached here.
    /// </summary>
    public static int UpdateSafetyGapSeconds => GDSCommonSettings.TicketInformationUpdateSafePeriod;

    public static int UpdatePeriodSeconds => GDSCommonSettings.TicketInformationUpdatePeriod;

    public static GdsTicketUpdatePolicy UpdatePolicy => GDSCommonSettings.TicketInformationUpdateSettings;
    #endregion

    #region Lookup
    [Obsolete("Use async version of method")]
    public static GdsTicket GetTicket(string ticketNo, DataContext context)
    {
      // Blocks on the async overload, with no cancellation.
      return AsyncHelpers.RunSync(() => GetTicketAsync(ticketNo, context, CancellationToken.None));
    }

    [Obsolete("Use async version of method")]
    public static GdsTicket GetTicket(string ticketNo, DataContext context, GdsEnum gds)
    {
      return AsyncHelpers.RunSync(() => GetTicketAsync(ticketNo, context, gds, CancellationToken.None));
    }

    public static async Task<GdsTicket> GetTicketAsync(string ticketNo, DataContext context, CancellationToken ct)
    {
      try
      {
        // The caller's cache hints are saved and forced to persistent-only for this read, then
        // restored in finally even if the read throws.
        var contextCacheUse = context.CacheUse;
        GdsTicket tkt;
        try
        {
          context.CacheUse = CacheUseHint.OnPersistent;
          tkt = await ObjectFabric.GetObjectAsync<GdsTicket>(ticketNo, context, ct: ct).ConfigureAwait(false);
        }
        finally
        {
          context.CacheUse = contextCacheUse;
        }
        
        bool needUpdate = await NeedUpdateAsync(context, tkt, ct).ConfigureAwait(false);
        // A cached ticket that needs no update is returned without contacting any backend.
        bool load = tkt == null || needUpdate;
        if (!load)
          return tkt;
        // The GDS is chosen in this order: the context's choice for this ticket, then the ticket's
        // KnownFabricName, then the booking's GdsType. The first value that is not Default wins.
        GdsEnum preferredGds = context.GetGdsToUse(ticketNo) ?? GdsEnum.Default;
        if (preferredGds == GdsEnum.Default)
          preferredGds = tkt is null ? GdsEnum.Default : GdsBackendBase.FabricName2Gds(tkt.KnownFabricName);
        if (preferredGds == GdsEnum.Default && tkt != null)
        {
          var book = await tkt.GetBookingAsync(context, ct).ConfigureAwait(false);
          if (book != null)
            preferredGds = book.GdsType;
        }
        if (preferredGds != GdsEnum.Default)
        {
          return await GetTicketAsync(ticketNo, context, preferredGds, ct).ConfigureAwait(false);
        }
        // With no preference, every possible GDS except Default is tried. The loop stops at the
        // first Synchronized result; otherwise the last attempt's ticket is returned, which may be
        // null or unsynchronized.
        foreach (GdsEnum gdsType in GdsBackendBase.PossibleGdsTypes)
        {
          if (gdsType == GdsEnum.Default)
          {
            continue;
          }
          // Clears the marker before each attempt so that NeedUpdateAsync in the per-GDS overload
          // does not skip the reload because of an earlier attempt.
          context.RemoveToken("UPDATED:" + ticketNo);
          GdsUsageRestriction existRestriction = context.GetGdsRestriction(ticketNo, gdsType);
          GdsUsageRestriction myRestriction = null;
          try
          {
            if (existRestriction != null)
              context.RemoveGdsRestriction(existRestriction);
            // Restricts this ticket to the GDS being tried. In finally, the temporary restriction
            // is removed, and the earlier one is put back only if it belonged to this ticket
            // number.
            myRestriction = context.SetGdsRestriction(ticketNo, gdsType, null);
            tkt = await GetTicketAsync(ticketNo, context, gdsType, ct).ConfigureAwait(false);
            if (tkt != null && tkt.SyncState == SyncStateEnum.Synchronized)
            {
              break;
            }
          }
          finally
          {
            if (myRestriction != null)
              context.RemoveGdsRestriction(myRestriction);
            if (existRestriction?.ObjectId == ticketNo)
              context.SetGdsRestriction(existRestriction);
          }
        }
        return tkt;
      }
      catch (Exception e)
      {
        // Any failure is rethrown with the ticket number in the message and the original exception
        // as the inner exception.
        throw new Exception("Unable to get ticket \"{0}\".".FormatWith(ticketNo), e);
      }
    }

    /// <summary>
    /// Reads only through the persistent cache: there is no NeedUpdateAsync check and no backend
    /// load.
    /// </summary>
    public static async Task<GdsTicket> GetTicketFromCacheAsync(string ticketNo, DataContext context, CancellationToken ct)
    {
      var contextCacheUse = context.CacheUse;
      GdsTicket tkt;
      try
      {
        context.CacheUse = CacheUseHint.OnPersistent;
        tkt = await ObjectFabric.GetObjectAsync<GdsTicket>(ticketNo, context, ct).ConfigureAwait(false);
      }
      finally
      {
        context.CacheUse = contextCacheUse;
      }
      return tkt;
    }

    public static async Task<GdsTicket> GetTicketAsync(string ticketNo, DataContext context, GdsEnum gds, CancellationToken ct)
    {
      var contextCacheUse = context.CacheUse;
      GdsTicket tkt;
      try
      {
        context.CacheUse = CacheUseHint.OnPersistent;
        tkt = await ObjectFabric.GetObjectAsync<GdsTicket>(ticketNo, context, ct: ct).ConfigureAwait(false);
      }
      finally
      {
        context.CacheUse = contextCacheUse;
      }

      bool needUpdate = await NeedUpdateAsync(context, tkt, ct).ConfigureAwait(false);
      bool load = tkt == null || needUpdate;
      // The previous sync time is kept so the code below can tell whether the reload actually
      // brought newer data.
      DateTime lastUpdate = tkt?.LastSyncTime ?? DateTime.MinValue;
      // In DsoMode the backend load is skipped even when an update is needed.
      if (load
        && !context.BackendHints.HasFlag(BackendHintEnum.DsoMode))
      {
        string myFabric = GdsBackendBase.Gds2FabricName(gds);
        // Load GdsTicketCoupon with workarounds for "Ticket - Coupon GDS duplicates" bug.
        CacheUseHint tmpCacheUse = context.CacheUse;
        try
        {
          // Memory-cache hints are added and persistent reads removed, so the ticket is read from
          // the myFabric backend rather than the persistent store. The hints are restored in
          // finally.
          context.CacheUse |= CacheUseHint.OnMemoryHigh | CacheUseHint.OnMemoryLowContains | CacheUseHint.OnMemory;
          context.CacheUse &= ~CacheUseHint.OnPersistent;
          tkt = await ObjectFabric.GetObjectAsync(typeof(GdsTicket), ticketNo, context, myFabric, false, ct).ConfigureAwait(false) as GdsTicket;
        }
        finally
        {
          context.CacheUse = tmpCacheUse;
        }

        if (tkt != null && tkt.SyncState == SyncStateEnum.Synchronized)
        {
          // The fabric is recorded only after a successful sync; the overload without a GDS uses
          // it as the preferred GDS next time.
          tkt.KnownFabricName = myFabric;
        }
      }

      // Saves only when a reload was needed and advanced the sync time. For example, a cached
      // 10:00 reloaded at 10:05 is saved and marked UPDATED, and a ticket first found here
      // compares against DateTime.MinValue.
      if (tkt != null && needUpdate && tkt.LastSyncTime > lastUpdate)
      {
        await tkt.SaveAsync(context, tkt.EditMode, ct).ConfigureAwait(false);
        context.AddToken("UPDATED:" + tkt.TicketNo);
      }
      return tkt;
    }

    /// <summary>
    /// Starts as true for a missing ticket, disabled or non-persistent cache reads, the ticket's
    /// own check, or a forced read. It is then vetoed by an UPDATED token, by ExactnessRequired or
    /// disabled sync without a forced read, or by a finalized ticket even when the read is forced.
    /// A missing ticket is never vetoed.
    /// </summary>
    private static async Task<bool> NeedUpdateAsync(DataContext context, GdsTicket tkt, CancellationToken ct)
    {
      bool needUpdate = tkt == null || context.CacheReadDisabled() || !context.UsePersistentCacheRead() || await tkt.IsUpdateNeededAsync(context, ct).ConfigureAwait(false) || context.IsForcedRead();
      if (tkt != null && context.HasToken("UPDATED:" + tkt.TicketNo))
        needUpdate = false;
      if (needUpdate && tkt != null && context.BackendHints.HasFlag(BackendHintEnum.ExactnessRequired) && !context.IsForcedRead())
        needUpdate = false;
      if (needUpdate && tkt != null && (tkt.SyncState.IsSyncDisabled() && !context.IsForcedRead() || await tkt.IsFinalizedAsync(context, ct, false).ConfigureAwait(false)))
        needUpdate = false;
      return needUpdate;
    }
    #endregion
  }
}
