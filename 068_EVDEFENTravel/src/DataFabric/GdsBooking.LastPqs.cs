/*
 * Handles price quotes (PQs) for a booking: it sorts them by creation time or tattoo, picks the
 * latest set that covers each passenger/segment pair, and builds the booking's segmentations from
 * that set plus actual tickets. GetLastPQs caches its result in LastPQs and builds it under
 * _pqsLock with a check before and inside the lock, so concurrent callers compute it once unless
 * reread is requested. The load hooks fill TicketValues after the base load and add a GDS
 * restriction before it. After a sync, Travelport bookings also match their issued optional
 * services to EMDs, merging conjunct EMDs and saving the result.
 */
using System.Runtime.Serialization;
using Microsoft.Extensions.Caching.Memory;
using Nito.AsyncEx;
using NodaTime;
using Serilog;
using EVDEFEN.Configuration;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.DataFabric;

public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
{
    #region SortPQs

    /// <summary>
    /// Works on a copy, so the caller's sequence is untouched. If any PQ lacks CreatedUtc, the
    /// whole list is ordered by tattoo left-padded with '0' to eight characters and compared
    /// ordinally, so "9" becomes "00000009" and sorts before "00000012". Otherwise it orders by
    /// CreatedUtc and uses the padded tattoo only to break ties where both tattoos are non-blank. A
    /// null tattoo sorts before any other, and tattoos longer than eight characters are not cut.
    /// </summary>
    public static TPq[] SortPQs<TPq>(IEnumerable<TPq> pqsToSort, bool ascending)
        where TPq : GdsPQ
    {
        // List.Sort is not stable, so PQs whose keys compare equal may come back in any order.
        var result = new List<TPq>(pqsToSort);
        if (result.Any(pq => !pq.CreatedUtc.HasValue))
            result.Sort((pq1, pq2) => string.Compare(
                pq1.Tattoo?.PadLeft(8, '0'),
                pq2.Tattoo?.PadLeft(8, '0'), StringComparison.Ordinal));
        else
            result.Sort((pq1, pq2) =>
            {
                int c = Nullable.Compare(pq1.CreatedUtc, pq2.CreatedUtc);
                if (c == 0 &&
                    !string.IsNullOrWhiteSpace(pq1.Tattoo) &&
                    !string.IsNullOrWhiteSpace(pq2.Tattoo))
                    return string.Compare(pq1.Tattoo.PadLeft(8, '0'),
                        pq2.Tattoo.PadLeft(8, '0'), StringComparison.Ordinal);
                return c;
            });

        // Descending order is the exact reverse of ascending, so tied items are reversed as well.
        if (ascending == false) result.Reverse();

        return result.ToArray();
    }

    /// <summary>
    /// Orders PQs from oldest to newest (from  1st to 2nd by tattoo).
    /// </summary>
    public static GdsFixedPQ[] SortPQsAsc(IEnumerable<GdsFixedPQ> pqsToSort)
    {
        return SortPQs(pqsToSort, true);
    }

    /// <summary>
    /// Orders PQs from newest to oldest (from 2nd to 1st by tattoo).
    /// </summary>
    public static GdsFixedPQ[] SortPQsDesc(IEnumerable<GdsFixedPQ> pqsToSort)
    {
        return SortPQs(pqsToSort, false);
    }

    /// <summary>
    /// Same ordering as the GdsFixedPQ overloads, applied to GdsEvaluation items.
    /// </summary>
    public static GdsEvaluation[] SortPQsAsc(IEnumerable<GdsEvaluation> pqsToSort)
    {
        return SortPQs(pqsToSort, true);
    }

    public static GdsEvaluation[] SortPQsDesc(IEnumerable<GdsEvaluation> pqsToSort)
    {
        return SortPQs(pqsToSort, false);
    }

    #endregion

    /// <summary>
    /// The setter logs every assignment, and the empty catch ensures that a failure while building
    /// the display text never stops the value from being stored.
    /// </summary>
    private GdsFixedPQ[] LastPQs
    {
        get => _lastPQs;
        set
        {
            _lastPQs = value;
            try
            {
                _logger.Debug("set lastPqs: {LastPqs}", _lastPQs?.Display(GdsPQ.DisplayFlags.All));
            }
            catch
            {
                // ignored
            }
        }
    }

    /// <summary>
    /// Returns the cached set unless it is null or reread is true, in which case it recomputes
    /// under the lock. It ages out stale Active PQs by changing their Status in place, keeps Active
    /// and RepriceReq PQs, and then greedily selects PQs newest first, so each one that still
    /// covers an unclaimed passenger/segment pair is taken. The selection is stored oldest first.
    /// </summary>
    public GdsFixedPQ[] GetLastPQs(DataContext context, bool reread = false)
    {
        if (LastPQs != null && !reread)
            return LastPQs;

        lock (_pqsLock)
        {
            if (LastPQs != null && !reread)
                return LastPQs;

            try
            {
                // The matching pop is in finally, so the business context is removed even when the
                // lookup throws.
                context.PushBusinessContext("Determination of the latest " +
                                            GdsSession.PqName(GdsType) + "s.");
                var pqs = GetPQs(context, reread);

                // A PQ whose office or office local time cannot be found is logged and left
                // Active.
                foreach (var pq in pqs)
                {
                    if (pq.Status != GdsPQStatusEnum.Active)
                        continue;

                    const string f = "Mark PQ/TR as Inactive\nlocalNow:{LocalNow:yyyy-MM-dd}\n" +
                                     "pq.CreatedUtc (apply -2 min):{PqCreatedUtc:yyyy-MM-dd HH:mm:ss}\n" +
                                     "pq.Created:{PqCreated:yyyy-MM-dd}\nPQ/TR:\n{Pq}";

                    var office = GdsOfficeInfo.GetOfficeInfo(context, GdsType, pq.PCC);
                    if (office is null)
                    {
                        _logger.Error("Cannot determine office {Pcc} for PQ {PqTattoo}", pq.PCC, pq.Tattoo);
                        continue;
                    }

                    var date = office.GetLocalTime(context);
                    if (date is null)
                    {
                        _logger.Error("Cannot determine office local time for {Pcc}", pq.PCC);
                        continue;
                    }

                    DateTime localNow = date.Value, localNowDate = localNow.Date;
                    // Amadeus TSTs are deactivated when their created date is before the office's
                    // local date. PQ times are not adjusted here.
                    if (GdsType == GdsEnum.Amadeus)
                    {
                        // For Amadeus: mark all TSTs from the previous day as Inactive.
                        if (pq.Created?.Date < localNowDate)
                        {
                            _logger.Debug("Mark TST as Inactive for Amadeus\nlocalNowDate:{LocalNow:yyyy-MM-dd}" +
                                          "\nTST:\n{Pq}", localNowDate, pq.Display(GdsPQ.DisplayFlags.All));
                            pq.Status = GdsPQStatusEnum.Inactive;
                        }
                    }
                    else if (GdsType == GdsEnum.Sabre &&
                        pq.NdcPriceGuaranteeUtc is not null)
                    {
                        var utcNow = UnitTestHelpers.UtcNow;
                        // Deactivates when the guarantee minus one minute is before now. For
                        // example, a guarantee at 10:00:30 and now 09:59:45 gives 09:59:30 <
                        // 09:59:45, so the PQ becomes Inactive. Sabre PQs with a guarantee are not
                        // checked by date.
                        if (pq.NdcPriceGuaranteeUtc is not null &&
                            pq.NdcPriceGuaranteeUtc.Value.AddMinutes(-1) < utcNow)
                        {
                            _logger.Debug("Mark PQ/TR as Inactive\nutcNow:{UtcNow:yyyy-MM-dd}" +
                                          "\npq.NdcPriceGuaranteeUtc (apply -2 min):{NdcPriceGuaranteeUtc:yyyy-MM-dd " +
                                          "HH:mm:ss}" +
                                          "\npq.Created:{PqCreated:yyyy-MM-dd}\nPQ/TR:\n{Pq}", utcNow,
                                pq.NdcPriceGuaranteeUtc,
                                pq.Created, pq.Display(GdsPQ.DisplayFlags.All));
                            pq.Status = GdsPQStatusEnum.Inactive;
                        }
                    }
                    else if (GdsType != GdsEnum.Worldspan && pq.Created is not null)
                    {
                        // A midnight timestamp is treated as a date only. Any other time is moved
                        // back one minute before its date is compared, so a PQ created at 00:00:30
                        // today counts as yesterday (23:59:30) and becomes Inactive. Worldspan PQs
                        // are never aged out here.
                        if (pq.Created.Value.TimeOfDay == TimeSpan.Zero &&
                            pq.Created.Value.Date < localNowDate ||
                            pq.Created.Value.TimeOfDay != TimeSpan.Zero &&
                            pq.Created.Value.AddMinutes(-1).Date < localNowDate)
                        {
                            _logger.Debug(f, localNowDate, pq.CreatedUtc, pq.Created,
                                pq.Display(GdsPQ.DisplayFlags.All));
                            pq.Status = GdsPQStatusEnum.Inactive;
                        }
                    }
                }

                // If no PQ is Active or RepriceReq, every non-Deleted PQ is used as the candidate
                // set.
                var lastPQs = pqs.Where(
                        pq => pq.Status == GdsPQStatusEnum.Active ||
                              pq.Status == GdsPQStatusEnum.RepriceReq)
                    .ToList();

                if (lastPQs.Count == 0)
                {
                    lastPQs = pqs.Where(
                            pq => pq.Status != GdsPQStatusEnum.Deleted)
                        .ToList();
                }

                // Newest first, so newer PQs claim passenger/segment pairs before older ones.
                lastPQs = [.. SortPQsDesc(lastPQs)];

                var res = new List<GdsFixedPQ>();
                // If no combinations are found and the booking uses NDC, they are rebuilt with NDC
                // segments included.
                var paxPersons =
                    PaxOnSegment.GetAllCombinations(context, this);
                if (paxPersons.Count == 0 && UseNdc)
                    paxPersons =
                        PaxOnSegment.GetAllCombinations(context, this, considerNdcSegments: true);

                // Each PQ claims and removes the pairs it covers. A PQ whose pairs were all
                // claimed by newer PQs is dropped. For example, with a newest PQ for pax 1 on
                // segments 1 and 2, an older PQ for pax 1 on segment 1 alone is skipped.
                foreach (var pq in lastPQs)
                {
                    var combs = paxPersons.Where(x =>
                        pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor)).ToArray();
                    if (combs.Length == 0)
                        continue;
                    foreach (var p in combs)
                        paxPersons.Remove(p);
                    res.Add(pq);
                }

                // The pass with HasSegment's second argument set to true runs only when the first
                // pass selected nothing.
                if (res.Count == 0)
                {
                    foreach (var pq in lastPQs)
                    {
                        var combs = paxPersons.Where(x =>
                            pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor, true)).ToArray();
                        if (combs.Length == 0)
                            continue;
                        foreach (var p in combs)
                            paxPersons.Remove(p);
                        res.Add(pq);
                    }
                }

                // Pairs still unclaimed are searched among all non-Deleted PQs not yet chosen,
                // including ones just marked Inactive, newest first. Here the second-argument pass
                // runs whenever pairs remain.
                if (paxPersons.Count > 0)
                {
                    lastPQs = [.. pqs.Where(pq => pq.Status != GdsPQStatusEnum.Deleted && !res.Contains(pq))];
                    lastPQs = [.. SortPQsDesc(lastPQs)];

                    foreach (var pq in lastPQs)
                    {
                        var combs = paxPersons.Where(x =>
                            pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor)).ToArray();
                        if (combs.Length == 0)
                            continue;
                        foreach (var p in combs)
                            paxPersons.Remove(p);
                        res.Add(pq);
                    }

                    if (paxPersons.Count > 0)
                    {
                        foreach (var pq in lastPQs)
                        {
                            var combs = paxPersons.Where(x =>
                                pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor, true)).ToArray();
                            if (combs.Length == 0)
                                continue;
                            foreach (var p in combs)
                                paxPersons.Remove(p);
                            res.Add(pq);
                        }
                    }
                }

                // Pairs that no PQ covers are only logged. They do not stop the result from being
                // returned.
                if (paxPersons.Count > 0)
                    _logger.Information("Non-priced pairs detected: {PaxOnSegment}",
                        string.Join("\n", paxPersons.Select(x => x.ToString())));

                // Assigning through the property logs the new value and makes later calls return
                // this cached array.
                LastPQs = [.. SortPQsAsc(res)];
            }
            finally
            {
                context.PopBusinessContext();
            }
        }

        return LastPQs;
    }

    /// <summary>
    /// Returns comma-separated segment tattoo groups: each distinct segmentation of the last PQs,
    /// then each SegRefers of an actual ticket not already listed, then one group of the real
    /// flight segments found in none of these. For example, with segments 1, 2 and 3, a PQ string
    /// "1,2" and no tickets, the result is ["1,2", "3"].
    /// </summary>
    public string[] GetSegmentations(DataContext context)
    {
        var realFlightSegments = GetRealFlightSegments(context, false);
        var segNames = realFlightSegments.Select(s => s.Tattoo).ToList();

        var result = GetLastPQs(context).Select(pq => pq.SegmentTattoosString(realFlightSegments)).Distinct().ToList();

        var tickets = GetTickets(context, false);
        // Tickets are used only when at least one is actual and not all of them are voided.
        if (tickets is not null && tickets.Any(t => t.IsActual) && !tickets.All(t => t.IsVoided))
        {
            foreach (var x in tickets.Where(t => t.IsActual).Select(tkt => tkt.SegRefers).Distinct()
                .Where(s => !string.IsNullOrWhiteSpace(s)).ToList())
            {
                if (result.Contains(x))
                    continue;
                result.Add(x);
            }
        }

        // Except also removes duplicate names. The leftover names are ordered as strings, so "10"
        // sorts before "2".
        var extraSegments = segNames.Except(result.SelectMany(x => x.Split(','))).ToArray();
        if (extraSegments.Length > 0)
            result.Add(string.Join(",", extraSegments.OrderBy(n => n)));

        return [.. result];
    }


    [DbBackendColumn("TravelportId", MaxLength = 6, FixedLength = true, Order = 1020)]
    [DataMember]
    public string TravelportId { get; set; }

    [DbBackendColumn("HasItinerary", Order = 1021)]
    [DataMember]
    public bool? HasItinerary { get; set; }

    [DbBackendColumn("HasHotel", Order = 1021)]
    [DataMember]
    public bool? HasHotel { get; set; }

    [DbBackendColumn("HasRent", Order = 1021)]
    [DataMember]
    public bool? HasRent { get; set; }
    
    /// <summary>
    /// Loads the GdsTicketedValue rows linked by GdsBookingId into TicketValues before the base
    /// step runs. A null search result leaves TicketValues null.
    /// </summary>
    public override bool OnAfterLoad(DataContext context)
    {
        var utcNow = UnitTestHelpers.UtcNow;
        List<BackendParameter> searchParameters =
        [
            new BackendParameter("GdsBookingId", Id)
        ];
        TicketValues = ObjectFabric.SearchObjects<GdsTicketedValue>(searchParameters, context)?.ToArray();
        return base.OnAfterLoad(context);
    }

    public override bool OnBeforeLoad(BackendBase backend, DataContext context, bool editMode)
    {
        // The GDS restriction for this booking is added to the context before the base load runs.
        // The async overload below does the same.
        context.AppendGdsRestriction(Id, GdsType);
        return base.OnBeforeLoad(backend, context, editMode);
    }

    public override ValueTask<bool> OnBeforeLoadAsync(BackendBase backend, DataContext context, bool editMode,
        CancellationToken ct)
    {
        context.AppendGdsRestriction(Id, GdsType);
        return base.OnBeforeLoadAsync(backend, context, editMode, ct);
    }

    public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
    {
        List<BackendParameter> searchParameters =
        [
            new BackendParameter("GdsBookingId", Id)
        ];
        // Unlike the synchronous hook, the search result is not null-checked before ToArray.
        TicketValues =
            (await ObjectFabric.SearchObjectsAsync<GdsTicketedValue>(searchParameters, context, ct: ct)
                .ConfigureAwait(false)).ToArray();
        return await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
    }

    public override async Task OnAfterSyncAsync(DataContext context, DateTime? syncStartUtc, CancellationToken ct)
    {
        // The booking's after-load step with the sync start (its tickets, and for a booking loaded
        // for editing or an explicit reload their GDS images and the optional services).
        await OnAfterLoadAsync(context, syncStartUtc, ct).ConfigureAwait(false);
        // Optional services and EMDs are refreshed after every sync only for Travelport bookings.
        if (IsTravelportBooking())
        {
            await GetOptionalServicesAndUpdateEmdAsync(context, ct).ConfigureAwait(false);
        }
    }

    #region Optional services related routines

    /// <summary>
    /// Keeps only optional services that are not missed and have an issued EMD. It loads the
    /// booking's EMDs ordered and de-duplicated by number, merges each EMD with the next
    /// higher-numbered EMD it recognises, deletes the merged ones, strips their numbers and
    /// conjunct numbers from the services, and saves the list with SetEmdsAsync. The services cache
    /// is kept when _saveOptionalServices is set, even if dropCache is true.
    /// </summary>
    public async Task GetOptionalServicesAndUpdateEmdAsync(DataContext context, CancellationToken ct,
        bool dropCache = true)
    {
        _logger.Debug("GetOptionalServicesAndUpdateEmdAsync");
        var services = (await GetOptionalServicesAsync(context, false, ct: ct, dropCache: dropCache && !_saveOptionalServices)
                .ConfigureAwait(false))
            .Where(x => !x.IsMissed && x.Status == GdsOptionalServiceStatusEnum.EmdIssued)
            .ToArray();
        var allEmds = (await GetEmdsAsync(context, ct, dropCache).ConfigureAwait(false))
            ?.OrderBy(x => x.EmdNumber).DistinctBy(x => x.EmdNumber)
            .ToList() ?? [];
        var toDelete = new List<GdsEmd>();
        foreach (var emd in allEmds)
        {
            // Finds the first EMD with a higher ordinal number that IsTicketNo matches for the
            // current EMD. That EMD is folded into the current one and queued for deletion.
            var conjunct = allEmds.FirstOrDefault(x =>
                string.CompareOrdinal(x.EmdNumber, emd.EmdNumber) > 0 && emd.IsTicketNo(x.EmdNumber));
            if (conjunct is null)
                continue;
            if (string.Compare(emd.EmdNumber, conjunct.EmdNumber, StringComparison.Ordinal) == -1)
            {
                emd.Conjunct(conjunct.EmdNumber);
                toDelete.Add(conjunct);
            }
        }

        if (toDelete.Count > 0)
        {
            foreach (var gdsEmd in toDelete)
                await gdsEmd.DeleteAsync(context, ct).ConfigureAwait(false);
            var deletedNumbers = toDelete.Select(x => x.EmdNumber).ToArray();
            foreach (var optionalService in services)
            {
                // Services stop referring to EMD numbers that were deleted as conjuncts.
                optionalService.EmdNumbers = optionalService.EmdNumbers.Except(deletedNumbers).ToArray();
            }
        }

        var restriction = context.GetGdsRestriction(Id);
        foreach (var optionalService in services)
        {
            // Uses the booking's loaded EMDs first and asks the service for its own only when none
            // match. It passes whether any EMD was deleted, along with the booking's GDS
            // restriction.
            var emd = allEmds.FirstOrDefault(x => optionalService.HasEmd(x.EmdNumber))
                      ?? (await optionalService
                              .GetEmdsAsync(context, ct, toDelete.Count > 0, restriction: restriction)
                              .ConfigureAwait(false))
                      ?.FirstOrDefault(x => optionalService.HasEmd(x.EmdNumber));

            // If the matched EMD carries a conjunction, its conjunct numbers are removed so the
            // service keeps only the primary number.
            if (!string.IsNullOrEmpty(emd?.Conjunction))
            {
                var conjunctNumbers = emd.GetConjunctNumbers();
                optionalService.EmdNumbers = optionalService.EmdNumbers.Except(conjunctNumbers).ToArray();
            }
        }

        // The saved list still contains the EMDs deleted above, because toDelete was never removed
        // from allEmds.
        await SetEmdsAsync(context, allEmds, ct).ConfigureAwait(false);
    }

    #endregion
}
