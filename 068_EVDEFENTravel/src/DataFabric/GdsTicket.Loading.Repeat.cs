/*
 * Loads a ticket from cache, decides whether it needs refreshing, fetches it from a GDS backend
 * when it does, and renders it as plain text or HTML. GetTicketAsync reads the cached copy and
 * asks NeedUpdateAsync whether to reload. It then picks a GDS from the context, the ticket's
 * KnownFabricName or its booking, or tries each possible GDS in turn. The per-GDS overload fetches
 * a fresh copy, saves it and sets an "UPDATED:<ticketNo>" context token. That token is shared
 * state: OnAfterSyncAsync sets it too, and NeedUpdateAsync skips any refresh while it is present.
 * OnAfterLoad and OnAfterLoadAsync fill the coupons and CreationPq, and they push a just-synced
 * ticket into a GdsTicketTiny already held in the context.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.DataFabric
{
    public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
    {
        /// <summary>
        /// Computes validity through CalculateValidityDateAsync and stores it. When no date can be
        /// found it still saves, so the attempt time is persisted, and returns false whatever the
        /// save result is. Otherwise it returns the save result.
        /// </summary>
        public async Task<bool> CalculateAndStoreValidityDateAsync(DataContext context, CancellationToken ct)
        {
            TicketValidityInfo validityInfo = await this.CalculateValidityDateAsync(context, ct);
            if (validityInfo.ValidityDate == null)
            {
                // ValidityCalculateUtc is stamped on both paths, so it records the last attempt
                // and not only the last success.
                this.ValidityCalculateUtc = DateTime.UtcNow;
                await SaveWithoutChildrenAsync(context, ct);
                Log.ForContext<GdsTicket>()
                    .Verbose("Cannot calculate validity date for {TicketNo}", this.TicketNo);
                return false;
            }

            this.ValidityDate = validityInfo.ValidityDate;
            this.ValidityDateTimeUtc = validityInfo.ValidityDateTimeUtc;
            this.ValidityCalculateUtc = DateTime.UtcNow;
            return await SaveWithoutChildrenAsync(context, ct);
        }

        /// <summary>
        /// Synchronous twin of OnAfterLoadAsync, and it keeps the same steps. Coupons are searched
        /// only when none are loaded (null or empty list), and they are kept sorted by CouponNo.
        /// </summary>
        public override bool OnAfterLoad(DataContext context)
        {
            DateTime funcEnterUtc = DateTime.UtcNow;
            bool rollback = false;
            if (_coupons == null || _coupons.Count == 0)
            {
                var searchParameters = new List<BackendParameter> { new BackendParameter("TicketNo", TicketNo) };
                _coupons = ObjectFabric
                    .SearchObjects<GdsTicketCoupon>(searchParameters, context, EditMode)
                    .OrderBy(x => x.CouponNo).ToList();
                // A set CanBeFinalized is cleared when any coupon has a status outside
                // FinalOnNextDayStatuses. For example, if only one of three coupons has a status
                // not in that list, CanBeFinalized becomes null and rollback is passed on to the
                // tiny update.
                if (CanBeFinalized != null)
                    if (_coupons.Any(x => FinalOnNextDayStatuses.All(s => s != x.CouponStatus)))
                    {
                        CanBeFinalized = null;
                        rollback = true;
                    }
            }

            // CreationPq is reloaded only when an id is set and the held object is missing or
            // carries a different Id.
            if (CreationPqId != null && CreationPq?.Id != CreationPqId)
                CreationPq = ObjectFabric.GetObject<GdsFixedPQ>(this.CreationPqId, context);

            Log.ForContext<GdsTicket>()
                .Verbose("OnAfterLoad SyncState={SyncState}\nPNR={Pnr}\nLastSyncTime={LastSyncTime:G} UTC\n" +
                         "func enter  ={NowUtc:G} UTC\nFabricName={FabricName}\nKnownFabricName={KnownFabricName}",
                    SyncState, PNR, LastSyncTime, funcEnterUtc, GetFabricName(context), KnownFabricName);
            // The tiny is refreshed only for a ticket synced moments ago that has a PNR and a
            // fabric name. For example, a LastSyncTime 3 seconds before entry qualifies, but 6
            // seconds does not.
            if (SyncState == SyncStateEnum.Synced && !string.IsNullOrWhiteSpace(PNR)
                                                  && funcEnterUtc.Subtract(LastSyncTime).TotalSeconds < 5
                                                  && !string.IsNullOrWhiteSpace(this.GetFabricName(context)))
            {
                // Only a tiny already present in the context is updated; none is created or loaded
                // here.
                GdsTicketTiny tiny = context.GetObjectsFromContext<GdsTicketTiny>()
                    .FirstOrDefault(t => t.TicketNo == TicketNo);
                if (tiny != null)
                {
                    // Blocks on the async update and uses CancellationToken.None, so this refresh
                    // cannot be cancelled.
                    AsyncHelpers.RunSync(() => tiny.UpdateFromTicketAsync(context, this, CancellationToken.None, rollback));
                }
            }

            return base.OnAfterLoad(context);
        }

        /// <summary>
        /// Same flow as OnAfterLoad, but awaited. It also logs the context's CacheUse and
        /// BackendHints, and it passes ct through to the tiny update.
        /// </summary>
        public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
        {
            DateTime now = DateTime.UtcNow;
            bool rollback = false;
            if (_coupons == null || _coupons.Count == 0)
            {
                var searchParameters = new List<BackendParameter> { new BackendParameter("TicketNo", TicketNo) };
                var coupns = await ObjectFabric
                    .SearchObjectsAsync<GdsTicketCoupon>(searchParameters, context, EditMode, ct)
                    .ConfigureAwait(false);
                _coupons = coupns.OrderBy(x => x.CouponNo).ToList();
                if (CanBeFinalized != null)
                    if (_coupons.Any(x => FinalOnNextDayStatuses.All(s => s != x.CouponStatus)))
                    {
                        CanBeFinalized = null;
                        rollback = true;
                    }
            }

            if (this.CreationPqId != null && this.CreationPq?.Id != this.CreationPqId)
                this.CreationPq = await ObjectFabric.GetObjectAsync<GdsFixedPQ>(this.CreationPqId, context, ct: ct);

            Log.ForContext<GdsTicket>()
                .Verbose("OnAfterLoadAsync SyncState={SyncState}\nPNR={Pnr}\nLastSyncTime={LastSyncTime:G} UTC\n" +
                         "func enter  ={UtcNow:G} UTC\nFabricName={FabricName}\nKnownFabricName={KnownFabricName}\n" +
                         "context.CacheUse={CacheUse}\ncontext.BackendHints={BackendHints}",
                    SyncState, PNR, LastSyncTime, now, GetFabricName(context), KnownFabricName, context.CacheUse,
                    context.BackendHints);
            if (SyncState == SyncStateEnum.Synced && !string.IsNullOrWhiteSpace(PNR)
                                                  && now.Subtract(LastSyncTime).TotalSeconds < 5
                                                  && !string.IsNullOrWhiteSpace(this.GetFabricName(context)))
            {
                GdsTicketTiny tiny = context.GetObjectsFromContext<GdsTicketTiny>()
                    .FirstOrDefault(t => t.TicketNo == TicketNo);
                if (tiny != null)
                    await tiny.UpdateFromTicketAsync(context, this, ct, rollback).ConfigureAwait(false);
            }

            return await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// After a successful sync it adds the "UPDATED:" token, so later NeedUpdateAsync calls on
        /// this context skip a second refresh. A carrier-owned ticket is then downgraded to
        /// BackupOnly with an explanatory LastSyncError.
        /// </summary>
        public override async Task OnAfterSyncAsync(DataContext context, DateTime? syncStartUtc, CancellationToken ct)
        {
            if (context != null && SyncState == SyncStateEnum.Synced)
            {
                context.AddToken("UPDATED:" + TicketNo);
                if (IsCarriersTicket)
                {
                    SyncState = SyncStateEnum.BackupOnly;
                    LastSyncError = "The state of the ticket cannot be guaranteed as it belongs to the carrier.";
                }

                bool rollback = false;
                // This repeats the CanBeFinalized rule from OnAfterLoad, but it reads _coupons
                // directly and does not trigger the lazy load in Coupons.
                if (CanBeFinalized != null)
                    if (_coupons.Any(x => FinalOnNextDayStatuses.All(s => s != x.CouponStatus)))
                    {
                        CanBeFinalized = null;
                        rollback = true;
                    }

                // The tiny's update uses CancellationToken.None rather than ct.
                GdsTicketTiny tiny = context.GetObjects<GdsTicketTiny>().FirstOrDefault(t => t.TicketNo == TicketNo);
                if (tiny != null)
                    await tiny.UpdateFromTicketAsync(context, this, CancellationToken.None, rollback).ConfigureAwait(false);
            }

            await base.OnAfterSyncAsync(context, syncStartUtc, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Lazily loads the coupons only when none are held and the ticket has a database record.
        /// It uses its own short-lived DataContext that always uses the cache, and it logs the call
        /// stack at Debug so these extra loads can be found. When nothing is loaded it returns a
        /// new empty list that is not stored.
        /// </summary>
        [DataMember]
        public List<GdsTicketCoupon> Coupons // has to be loaded in OnAfterLoad.
        {
            get
            {
                if (_coupons == null && this.HasDbRecord)
                {
                    var searchParameters = new List<BackendParameter> { new BackendParameter("TicketNo", TicketNo) };
                    using (var cnn = new DataContext())
                    {
                        Log.ForContext<GdsTicket>().Debug("Coupons creates own context. {Stack}", DiagnosticHelper.GetCallStack());
                        cnn.CacheUse = CacheUseHint.AlwaysUseCache;
                        _coupons = ObjectFabric
                            .SearchObjects<GdsTicketCoupon>(searchParameters, cnn, EditMode)
                            .OrderBy(x => x.CouponNo).ToList();
                    }
                }

                return _coupons ?? new List<GdsTicketCoupon>();
            }
            set => _coupons = value;
        }

        /// <summary>
        /// If coupons are not loaded, this returns the generalized Unknown status, or an empty
        /// string. Otherwise it joins, in CouponNo order, the distinct non-blank generalized
        /// statuses of coupons whose IsArunk is false. For example, statuses A, A, B give "A-B". It
        /// reads _coupons, so it never triggers the lazy load.
        /// </summary>
        [JsonIgnore]
        public string GeneralizedStatus
        {
            get
            {
                if (this._coupons == null) return GdsTicketCoupon.GeneralizeCouponStatus(GdsTicketCouponStatusEnum.Unknown) ?? string.Empty;

                return string.Join("-",
                        this._coupons.Where(cpn => !cpn.IsArunk).OrderBy(cpn => cpn.CouponNo).Select(cpn => cpn.GeneralizedStatus).Where(s =>
                            !string.IsNullOrWhiteSpace(s)).Distinct())
                    ;
            }
        }

        /// <summary>
        /// Blocking wrapper over GetTicketAsync that uses CancellationToken.None.
        /// </summary>
        [Obsolete("Use async version of method")]
        public static GdsTicket GetTicket(string ticketNo, DataContext context)
        {
            return AsyncHelpers.RunSync(() => GdsTicket.GetTicketAsync(ticketNo, context, CancellationToken.None));
        }

        /// <summary>
        /// Blocking wrapper over the per-GDS GetTicketAsync that uses CancellationToken.None.
        /// </summary>
        [Obsolete("Use async version of method")]
        public static GdsTicket GetTicket(string ticketNo, DataContext context, GdsEnum gds)
        {
            return AsyncHelpers.RunSync(() => GdsTicket.GetTicketAsync(ticketNo, context, gds, CancellationToken.None));
        }

        /// <summary>
        /// Returns the cached ticket when no reload is needed. Otherwise it chooses a GDS in this
        /// order: the context's choice, then KnownFabricName, then the booking's GdsType, and it
        /// delegates to the per-GDS overload. Any failure is rethrown wrapped in a message that
        /// names the ticket number.
        /// </summary>
        public static async Task<GdsTicket> GetTicketAsync(string ticketNo, DataContext context, CancellationToken ct)
        {
            try
            {
                // The caller's CacheUse is restored in finally, so the context is not left forced
                // to the cache even when the fetch throws.
                CacheUseHint contextCacheUse = context.CacheUse;
                
                GdsTicket tkt;
                try
                {
                    context.CacheUse = CacheUseHint.AlwaysUseCache;
                    tkt = await ObjectFabric.GetObjectAsync<GdsTicket>(ticketNo, context, ct: ct).ConfigureAwait(false);
                }
                finally
                {
                    context.CacheUse = contextCacheUse;
                }

                bool needUpdate = await NeedUpdateAsync(context, tkt, ct);
                bool load = (tkt == null) || needUpdate;

                if (!load)
                    return tkt;

                GdsEnum preferredGds = context.GetGdsToUse(ticketNo) ?? GdsEnum.Unknown;
                if (preferredGds == GdsEnum.Unknown)
                    preferredGds = tkt == null ? GdsEnum.Unknown : GdsBackendBase.FabricName2Gds(tkt.KnownFabricName);

                // The booking is consulted only when a cached ticket exists and neither the
                // context nor the fabric name gave a GDS.
                if (preferredGds == GdsEnum.Unknown && tkt != null)
                {
                    GdsBooking book = await tkt.GetBookingAsync(context, ct, nameof(GetTicketAsync));
                    if (book != null)
                        preferredGds = book.GdsType;
                }

                if (preferredGds != GdsEnum.Unknown)
                {
                    return await GetTicketAsync(ticketNo, context, preferredGds, ct).ConfigureAwait(false);
                }

                // With no preferred GDS, each possible GDS except Unknown is tried in turn, and
                // the loop stops at the first result that is Synced.
                foreach (GdsEnum gdsType in GdsBackendBase.PossibleGdsTypes)
                {
                    if (gdsType == GdsEnum.Unknown)
                        continue;

                    // Removing the token matters because an earlier attempt may have added it, and
                    // NeedUpdateAsync would then skip the fetch for this GDS.
                    context.RemoveToken("UPDATED:" + ticketNo);
                    // Any existing restriction for this ticket and GDS is swapped for this
                    // attempt's own restriction. The finally block removes that restriction and
                    // puts the original back only if its ObjectId is this ticket.
                    GdsUsageRestriction existRestriction = context.GetGdsRestriction(ticketNo, gdsType);
                    GdsUsageRestriction myRestriction = null;
                    try
                    {
                        if (existRestriction != null)
                            context.RemoveGdsRestriction(existRestriction);
                        myRestriction = context.SetGdsRestriction(ticketNo, gdsType, null, true);

                        tkt = await GetTicketAsync(ticketNo, context, gdsType, ct).ConfigureAwait(false);
                        if (tkt != null && tkt.SyncState == SyncStateEnum.Synced)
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

                // If no GDS yields a synced ticket, the result of the last attempt is returned,
                // which may be unsynced or null.
                return tkt;
            }
            catch (Exception e)
            {
                throw new Exception("Unable to get ticket \"{0}\".".FormatWith(ticketNo), e);
            }
        }

        /// <summary>
        /// Reads from the cache only. It never calls NeedUpdateAsync and never contacts a GDS, and
        /// it restores the caller's CacheUse afterwards.
        /// </summary>
        public static async Task<GdsTicket> GetTicketFromCacheAsync(string ticketNo, DataContext context, CancellationToken ct)
        {
            CacheUseHint contextCacheUse = context.CacheUse;
            GdsTicket tkt;
            try
            {
                context.CacheUse = CacheUseHint.AlwaysUseCache;
                tkt = await ObjectFabric.GetObjectAsync<GdsTicket>(ticketNo, context, true, ct).ConfigureAwait(false);
            }
            finally
            {
                context.CacheUse = contextCacheUse;
            }

            return tkt;
        }

        /// <summary>
        /// Reads the cached copy, and when a reload is needed and the context allows GDS searches
        /// it fetches from the fabric for the given GDS. If the DoNotSearchInGds hint is set, the
        /// cached copy, possibly null, is returned unchanged.
        /// </summary>
        public static async Task<GdsTicket> GetTicketAsync(string ticketNo, DataContext context, GdsEnum gds,
            CancellationToken ct)
        {
            CacheUseHint contextCacheUse = context.CacheUse;
            GdsTicket tkt;
            try
            {
                context.CacheUse = CacheUseHint.AlwaysUseCache;
                tkt = await ObjectFabric.GetObjectAsync<GdsTicket>(ticketNo, context, ct: ct).ConfigureAwait(false);
            }
            finally
            {
                context.CacheUse = contextCacheUse;
            }

            bool needUpdate = await NeedUpdateAsync(context, tkt, ct);
            bool load = (tkt == null) || needUpdate;
            // The previous sync time is kept so the later save happens only when the fetch
            // actually produced newer data; it is MinValue when there was no cached copy.
            DateTime lastUpdate = tkt?.LastSyncTime ?? DateTime.MinValue;

            if (load && !context.BackendHints.HasFlag(BackendHintEnum.DoNotSearchInGds))
            {
                string fabric = GdsBackendBase.Gds2FabricName(gds);
                var cacheUse = context.CacheUse;
                try
                {
                    // The fetch is forced fresh: FreshCache and persistent-cache writes are added,
                    // and persistent-cache reads are removed, so the result still lands in the
                    // persistent cache.
                    context.CacheUse = context.CacheUse | CacheUseHint.FreshCache | CacheUseHint.UsePersistentCacheWrite;
                    context.CacheUse = context.CacheUse & (~CacheUseHint.UsePersistentCacheRead);

                    tkt = await ObjectFabric.GetObjectAsync(typeof(GdsTicket), ticketNo, context, fabric, ct: ct).ConfigureAwait(false) as GdsTicket;
                }
                finally
                {
                    context.CacheUse = cacheUse;
                }

                // KnownFabricName is set only on a synced result, so that GetTicketAsync can
                // choose this GDS directly next time.
                if (tkt != null && tkt.SyncState == SyncStateEnum.Synced)
                {
                    tkt.KnownFabricName = fabric;
                }
            }

            // Saves only a refreshed ticket whose sync time advanced. For a ticket missing from
            // the cache, needUpdate is true and lastUpdate is MinValue, so any fetched ticket with
            // a later LastSyncTime is saved and marked UPDATED.
            if (tkt != null && needUpdate && tkt.LastSyncTime > lastUpdate)
            {
                await tkt.SaveAsync(context, tkt.EditMode, ct).ConfigureAwait(false);
                context.AddToken("UPDATED:" + tkt.TicketNo);
            }

            return tkt;
        }

        /// <summary>
        /// A missing ticket always needs an update, because every later override requires a
        /// non-null ticket. Otherwise the ticket needs an update when cache reads are disabled,
        /// persistent reads are off, the ticket asks for one, or a read is forced.
        /// IsUpdateNeededAsync is awaited only when the earlier conditions are false.
        /// </summary>
        private static async Task<bool> NeedUpdateAsync(DataContext context, GdsTicket tkt, CancellationToken ct)
        {
            bool needUpdate = tkt == null || context.CacheReadDisabled() || !context.UsePersistentCacheRead() ||
                              await tkt.IsUpdateNeededAsync(context, ct) ||
                              context.IsForcedRead();
            // An UPDATED token for this ticket vetoes the update even on a forced read.
            if (tkt != null && context.HasToken("UPDATED:" + tkt.TicketNo))
                needUpdate = false;

            if (needUpdate && tkt != null && context.BackendHints.HasFlag(BackendHintEnum.UseGdsCacheForRepricing) &&
                !context.IsForcedRead())
                needUpdate = false;

            // This groups as (sync disabled and not forced) or finalized. A finalized ticket is
            // therefore never refreshed, even on a forced read, while a sync-disabled one is
            // refreshed only when the read is forced.
            if (needUpdate && tkt != null && (tkt.SyncState.IsSyncDisabled() && !context.IsForcedRead() ||
                                              await tkt.IsFinalizedAsync(context, ct, false)))
                needUpdate = false;
            return needUpdate;
        }


        /// <summary>
        /// The index comments match the format placeholders, so keep both lists in step. Reading
        /// Coupons here can run the lazy database search in its own context.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "[GdsTicket: TicketNo={0}, Priority={1}, Token={2}, Id={3}, FabricName={4}, Conjunction={5}, IssuerCode={6}, " +
                "IssuedDate={7}, Total={8}, BaseFare={9}, EquivFare={10}, TaxTotal={11}, Taxes={12}, PaxType={13}, " +
                "PaxSurname={14}, PaxFirstname={15}, PaxFirstnameCleared={16}, PNR={17}, CarrierCode={18}, CarrierRef={19}, IATA={20}, " +
                "FOP={21}, Endorsment={22}, FareCalculation={23}, OriginalIssueInfo={24}, Telephone={25}, BankExchangeRate={26}, " +
                "CommissionRate={27}, Coupons={28}]",
                this.TicketNo, // 0
                this.DataContextTokenPriority, // 1
                this.DataContextToken, // 2
                base.Id, // 3
                this.GetFabricName(null), // 4
                this.Conjunction, // 5
                this.IssuerCode, // 6
                this.IssuedDate, // 7
                this.Total, // 8
                this.BaseFare, // 9
                this.EquivFare, // 10
                this.TaxTotal, // 11
                this.Taxes, // 12
                this.PaxType, // 13
                this.PaxSurname, // 14
                this.PaxFirstname, // 15
                this.PaxFirstnameCleared, // 16
                this.PNR, // 17
                this.CarrierCode, // 18
                this.CarrierRef, // 19
                this.IATA, // 20
                this.FOP, // 21
                this.Endorsment, // 22
                this.FareCalculation, // 23
                this.OriginalIssueInfo, // 24
                this.Telephone, // 25
                this.BankExchangeRate, // 26
                this.CommissionRate, // 27
                this.Coupons // 28
            );
        }

        /// <summary>
        /// Without fullOutput this is the one-line form. With it, the output is a header "(carrier)
        /// ticket: surname/firstname", using "--" when CarrierCode is null, followed by a
        /// ten-column coupon table.
        /// </summary>
        public string ToString(bool fullOutput)
        {
            if (!fullOutput) return this.ToString();

            var sb = new StringBuilder();
            sb
                .Append('(').Append(this.CarrierCode ?? "--").Append(") ").Append(this.DisplayTicketNo).Append(": ")
                .Append(this.PaxSurname).Append('/').AppendLine(this.PaxFirstname);
            var tbl = new TextTable(null, ["", "", "", "", "", "", "", "", "", ""]);
            // The third column, the flight number, is right-aligned.
            tbl.ColumnTextAligns[2] = TextAlignEnum.Right;
            // Departure is printed in US culture as upper-case "ddMMM HH:mm"; for example, 5 March
            // at 14:30 becomes "05MAR 14:30". The value DateTime.MinValue prints "OPEN".
            foreach (var cpn in Coupons)
                tbl.Add($"#{cpn.CouponNo}", cpn.CarrierCode, cpn.FlightNo, cpn.BookingClass,
                    cpn.DepartureCode + cpn.ArrivalCode, cpn.DepartureDateTime != DateTime.MinValue ? cpn.DepartureDateTime?.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo)?.ToUpperInvariant() :  "OPEN",
                    cpn.CodedStatus, cpn.FareBasis, cpn.StatusInfo, cpn.Baggage);
            tbl.Print(sb, false, false, false, indentLevel: 4, wrapMultiLineRow: true);
            return sb.ToString();
        }

        /// <summary>
        /// Writes the same header and coupon table as ToString(true), but as HTML. The header is a
        /// paragraph at indentLevel, and the table is indented one level deeper.
        /// </summary>
        public void PrintHtml(StringBuilder sb, int indentLevel = 0)
        {
            sb.ParagraphStart(indentLevel, HistoryHtmlStyleEnum.Normal)
                .Append('(').Append(this.CarrierCode ?? "--").Append(") ").Append(this.DisplayTicketNo).Append(": ")
                .Append(this.PaxSurname).Append('/').Append(this.PaxFirstname).ParagraphEnd();
            var tbl = new TextTable(null, ["", "", "", "", "", "", "", "", "", ""]);
            tbl.ColumnTextAligns[2] = TextAlignEnum.Right;
            // Every cell gets the monospace class, so the columns line up as they do in the text
            // form.
            for (int i = 0; i < tbl.CellClasses.Length; i++)
            {
                tbl.CellClasses[i] = "hs-monotype";
            }
            
            foreach (var cpn in Coupons)
                tbl.Add($"#{cpn.CouponNo}", cpn.CarrierCode, cpn.FlightNo, cpn.BookingClass,
                    cpn.DepartureCode + cpn.ArrivalCode, cpn.DepartureDateTime != DateTime.MinValue ? cpn.DepartureDateTime?.ToString("ddMMM HH:mm", CultureDomain.USACultureInfo)?.ToUpperInvariant() :  "OPEN",
                    cpn.CodedStatus, cpn.FareBasis, cpn.StatusInfo, cpn.Baggage);
            tbl.PrintHtml(sb, indentLevel: indentLevel+1, cssClass: "hs-table");
        }

        /// <summary>
        /// These pass-throughs read the settings on each access, so a changed setting takes effect
        /// without a restart.
        /// </summary>
        public static int UpdateSafetyGapSeconds => GDSCommonSettings.TicketInformationUpdateSafePeriod;
        public static int UpdatePeriodSeconds => GDSCommonSettings.TicketInformationUpdatePeriod;
        public static GdsTicketUpdatePolicy UpdatePolicy => GDSCommonSettings.TicketInformationUpdateSettings;
        public string GetBookingError { get; set; }
    }
}
