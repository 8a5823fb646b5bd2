/*
 * Picks the latest working PQs of a booking, builds segment groupings from them and from tickets,
 * attaches ticketed values on load, and reconciles EMDs and tickets with the booking. GetLastPQs
 * caches its result in LastPQs under _pqsLock. It marks stale Active PQs Inactive using rules that
 * differ by GDS, then greedily assigns PQs to passenger-on-segment pairs. GetSegmentations builds
 * on GetLastPQs and GetTickets. The load hooks add a GDS restriction keyed by Id before loading
 * and read GdsTicketedValue rows afterwards. The async update methods merge conjunctive EMDs,
 * strip their numbers from optional services, refresh tickets and save TicketValues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Tasks;
using SyncStateEnum = BrivoLio.SyncStateEnum;

namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        /// <summary>
        /// Возвращает последний работатющий PQ для смешанного ПНРа
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        /// <exception cref="GdsException">В случае нетипизированного исключения</exception>
        public GdsFixedPQ[] GetLastPQs(DataContext context, bool reread = false)
        {
            // Lock-free fast path: returns the cached array unless reread is set. An empty array
            // is non-null, so an empty result is also cached.
            if (LastPQs != null && !reread) return LastPQs!;
            lock (_pqsLock)
            {
                // Checked again inside the lock so that callers racing on an empty cache compute
                // the result only once.
                if (LastPQs != null && !reread)
                {
                    return LastPQs!; //return cached PQs
                }
                try
                {
                    // Popped in the finally block, so the label is removed even when matching
                    // throws.
                    context.PushBusinessContext($"Determination of the latest {GdsSession.PqName(GdsType)}s.");

                    // reread is passed on, so a forced reread refreshes the source list as well as
                    // the result.
                    var allPqs = GetPQs(context, reread);
                    List<GdsFixedPQ> pqs;

                    //Procedure for all GDS:
                    //mark pqs as Inactive which were created in past

                    //пройти по всем ПК и обработать редки, посмотрев localtime одного из ПК бронирования 
                    //(чтобы оффис Мадрид не вылезал в редках и не задерживался операторами при вводе)
                    foreach (var pq in allPqs)
                    {
                        // Only Active PQs can be downgraded here; other statuses are left as they
                        // are.
                        if (pq.Status != GdsPQStatusEnum.Active)
                        {
                            continue;
                        }
                        // If the PQ's office cannot be resolved, the PQ stays Active and only an
                        // error is logged.
                        var office = GdsOfficeInfo.GetOfficeInfo(context, GdsType, pq.PCC, false);
                        if (office == null)
                        {
                            _logger.Error("Cannot determine office {Pcc} for PQ {PqTattoo}", pq.PCC, pq.Tattoo);
                            continue;
                        }
                        // The day boundary is the PQ office's local date, not the server's date.
                        var localNow = office.GetLocalTime(context);
                        if (localNow == null)
                        {
                            _logger.Error("Cannot determine office local time for {Pcc}", pq.PCC);
                            continue;
                        }
                        var localNowDate = localNow.Value.Date;
                        // Amadeus: a PQ created on a day before the office's current local day
                        // becomes Inactive. One with no Created value stays Active.
                        if (GdsType == GdsEnum.Amadeus)
                        {
                            if (pq.Created != null && pq.Created.Value.Date < localNowDate)
                            {
                                _logger.Debug("Mark TST as Inactive for Amadeus" +
                                                              "\nlocalNowDate:{LocalNow:yyyy-MM-dd}" +
                                                              "\nTST:\n{Pq}", localNowDate, pq.Display());
                                pq.Status = GdsPQStatusEnum.Inactive;
                            }
                        }
                        else if (GdsType == GdsEnum.Sabre && pq.NdcPriceGuaranteeUtc != null)
                        {
                            //пометка Inactive не должна быть в GetPQs, т.к. это лишние запросы и лишний указатель рефреша
                            var utcNow = UnitTestHelpers.UtcNow;
                            // Sabre with a guarantee time: the PQ becomes Inactive one minute
                            // before the guarantee expires. For example, a guarantee at 12:00:00
                            // UTC gives 11:59:00, so any utcNow after that marks it Inactive.
                            // Sabre PQs without a guarantee fall through to the next branch.
                            if (pq.NdcPriceGuaranteeUtc != null && pq.NdcPriceGuaranteeUtc.Value.AddMinutes(-1) < utcNow)
                            {
                                _logger.Debug("Mark PQ/TR as Inactive" +
                                                              "\nutcNow:{UtcNow:yyyy-MM-dd}" +
                                                              "\npq.NdcPriceGuaranteeUtc (apply -2 min):{NdcPriceGuaranteeUtc:yyyy-MM-dd HH:mm:ss}" +
                                                              "\npq.Created:{PqCreated:yyyy-MM-dd}" +
                                                              "\nPQ/TR:\n{Pq}", utcNow, pq.NdcPriceGuaranteeUtc, 
                                    pq.Created, pq.Display());
                                pq.Status = GdsPQStatusEnum.Inactive;
                            }
                        }
                        else if (GdsType != GdsEnum.Travelport &&
                                 pq.Created != null && 
                                 (pq.Created.Value.TimeOfDay == TimeSpan.Zero && pq.Created.Value.Date < localNowDate ||
                                  pq.Created.Value.TimeOfDay != TimeSpan.Zero && pq.Created.Value.AddMinutes(-1).Date < localNowDate))
                        {
                            _logger.Debug("Mark PQ/TR as Inactive" +
                                                          "\nlocalNow:{LocalNow:yyyy-MM-dd}" +
                                                          "\npq.CreatedUtc (apply -2 min):{PqCreatedUtc:yyyy-MM-dd HH:mm:ss}" +
                                                          "\npq.Created:{PqCreated:yyyy-MM-dd}" +
                                                          "\nPQ/TR:\n{Pq}", localNowDate, pq.CreatedUtc,
                                pq.Created, pq.Display());
                            pq.Status = GdsPQStatusEnum.Inactive;
                        }
                    }
                    // The status changes above were made on the objects in allPqs, so this filter
                    // sees them. RepriceReq PQs count as usable alongside Active ones.
                    pqs = allPqs.Where(pq => pq.Status == GdsPQStatusEnum.Active || pq.Status == GdsPQStatusEnum.RepriceReq).ToList();
                    // With no usable PQ, every non-Deleted one is considered, including those just
                    // marked Inactive.
                    if (pqs.Count == 0)
                    {
                        //Just Non-Deleted in case of bookings with passive segments
                        pqs = allPqs.Where(pq => pq.Status != GdsPQStatusEnum.Deleted).ToList();
                    }
                    // The order from SortPQsDesc decides which PQ claims a passenger-segment pair
                    // first.
                    pqs = SortPQsDesc(pqs).ToList();

                    // If no pairs come back and UseNdc is set, the query is repeated with its last
                    // flag set to true.
                    var otherPaxOnSegments = PaxOnSegment.GetAllCombinations(context, this, null, true, false);
                    if (otherPaxOnSegments.Count == 0 && UseNdc)
                    {
                        otherPaxOnSegments = PaxOnSegment.GetAllCombinations(context, this, null, true, true);
                    }

                    // Matching is greedy. A PQ is kept only if it covers at least one pair not yet
                    // claimed, and the pairs it covers are removed. A later PQ covering only
                    // claimed pairs is therefore dropped.
                    var lastPQs = new List<GdsFixedPQ>();

                    //Match only for available passengers pairs. In case of [wppp] we may have single ADT paired with [ppp] PQ 
                    foreach (var pq in pqs)
                    {
                        // First pass calls HasSegment with false. For example, with pairs (1,A)
                        // and (2,A): if the first PQ holds passenger 1 on A, it claims (1,A), and
                        // the next PQ is kept only if it holds passenger 2 on A.
                        var curPagsOnSegs = otherPaxOnSegments
                            .Where(x => pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor, false)).ToArray();

                        if (curPagsOnSegs.Length > 0)
                        {
                            foreach (var pax in curPagsOnSegs)
                            {
                                otherPaxOnSegments.Remove(pax);
                            }
                            lastPQs.Add(pq);
                        }
                    }

                    // The second pass calls HasSegment with true. It runs only when the first pass
                    // matched nothing, so the pair list is still complete.
                    if (lastPQs.Count == 0)
                    {
                        foreach (var pq in pqs)
                        {
                            var curPagsOnSegs = otherPaxOnSegments
                                .Where(x => pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor, true)).ToArray();

                            if (curPagsOnSegs.Length > 0)
                            {
                                foreach (var pax in curPagsOnSegs)
                                {
                                    otherPaxOnSegments.Remove(pax);
                                }
                                lastPQs.Add(pq);
                            }
                        }
                    }

                    // Pairs still unclaimed widen the search to every non-Deleted PQ not already
                    // chosen, including Inactive ones, in the same sorted order.
                    if (otherPaxOnSegments.Count > 0)
                    {

                        pqs = allPqs.Where(pq => pq.Status != GdsPQStatusEnum.Deleted && !lastPQs.Contains(pq)).ToList();
                        pqs = SortPQsDesc(pqs).ToList();
                        foreach (var pq in pqs)
                        {
                            var curPagsOnSegs = otherPaxOnSegments
                                .Where(x => pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor, false)).ToArray();

                            if (curPagsOnSegs.Length > 0)
                            {
                                foreach (var pax in curPagsOnSegs)
                                {
                                    otherPaxOnSegments.Remove(pax);
                                }
                                lastPQs.Add(pq);
                            }
                        }

                        // Here the HasSegment-true pass runs whenever pairs remain, even if the
                        // pass above matched some.
                        if (otherPaxOnSegments.Count > 0)
                        {

                            //Match only for available passengers pairs. In case of [wppp] we may have single ADT paired with [ppp] PQ 
                            foreach (var pq in pqs)
                            {
                                var curPagsOnSegs = otherPaxOnSegments
                                    .Where(x => pq.HasPax(x.PaxIndex) && pq.HasSegment(x.SegmentDescriptor, true)).ToArray();

                                if (curPagsOnSegs.Length > 0)
                                {
                                    foreach (var pax in curPagsOnSegs)
                                    {
                                        otherPaxOnSegments.Remove(pax);
                                    }
                                    lastPQs.Add(pq);
                                }
                            }
                        }
                    }

                    // Leftover pairs are only logged, and the partial result is still cached and
                    // returned.
                    if (otherPaxOnSegments.Count > 0)
                    {
                        _logger.Information("Non-priced pairs detected: {PaxOnSegment}", string.Join("\n", otherPaxOnSegments.Select(x => x.ToString())));
                    }

                    // The result is cached in SortPQsAsc order, even when it is empty.
                    LastPQs = SortPQsAsc(lastPQs).ToArray();
                }
                finally
                {
                    context.PopBusinessContext();
                }
                return LastPQs!;
            }
        }

        /// <summary>
        /// Returns comma-joined segment tattoo groups: one per distinct PQ grouping, then ticket
        /// groupings not already present, then one group of the segments left over.
        /// </summary>
        public string[] GetSegmentations(DataContext context)
        {
            var sabreSegments = GetRealFlightSegments(context);
            
            //при наличии PQ-записей создаем массив строк из тату сегментов

            var pqSegmentations = GetLastPQs(context).Select(pq => pq.SegmentTattoosString(sabreSegments)).Distinct().ToList();

            //добавляем segmentation тикетов к pq-based record
            var tkts = GetTickets(context);
            // Ticket groupings are added only when some ticket is actual and not every ticket is
            // voided.
            if (tkts != null && tkts.Any(t => t.IsActual) && !tkts.All(t => t.IsVoided))
            {
                // Only actual tickets contribute; duplicate and blank SegRefers strings are
                // dropped.
                var tktRed = tkts.Where(t => t.IsActual).Select(tkt => tkt.SegRefers).Distinct().Where(s => !string.IsNullOrWhiteSpace(s)).ToList();

                foreach (var s in tktRed)
                {
                    // This is an exact string match, so the same segments written in a different
                    // order would be added as a new group.
                    if (pqSegmentations.Contains(s))
                    {
                        continue;
                    }

                    pqSegmentations.Add(s!);
                }
            }

            //get segments withougt tiket and PQ coupled with any other
            string[] names = sabreSegments.Select(s => s.Tattoo).Except(pqSegmentations.SelectMany(x => x.Split(","))).ToArray();

            // Tattoos found in no group so far form one extra sorted group. For example, segments
            // 1, 2 and 3 with a single PQ group "1,2" add "3".
            if(names.Length > 0)
                pqSegmentations.Add(string.Join(",", names.OrderBy(n => n)));

            var segmentations = pqSegmentations.ToArray();

            return segmentations;
        }

        #region Travelport Supported

        /// <summary>
        /// Дополнительное значение для показа TP бронирования. 
        /// Определяет, есть ли среди сегментов бронирования сегменты отеля - положительное значение, если есть.
        /// </summary>
        [DbBackendColumn("TravelportId", Order = 1020, MaxLength = 6, FixedLength = true)]
        [DataMember]
        public string? TravelportId { get; set; }

        [DbBackendColumn("HasItinerary", Order = 1021)]
        [DataMember]
        public bool? HasItinerary { get; set; }

        [DbBackendColumn("HasHotel", Order = 1021)]
        [DataMember]
        public bool? HasHotel { get; set; }

        [DbBackendColumn("HasRent", Order = 1021)]
        [DataMember]
        public bool? HasRent { get; set; }
        #endregion

        /// <summary>
        /// After a synchronous load, fetches the GdsTicketedValue rows whose GdsBookingId equals Id
        /// into TicketValues, then runs the base hook.
        /// </summary>
        public override bool OnAfterLoad(DataContext context)
        {
            var sw = UnitTestHelpers.UtcNow;

            var searchParameters = new List<BackendParameter>
            {
                new("GdsBookingId", Id)
            };
            // If the search returns null, TicketValues becomes null.
            TicketValues = ObjectFabric.SearchObjects<GdsTicketedValue>(searchParameters, context)?.ToArray();
            return base.OnAfterLoad(context);
        }

        /// <summary>
        /// Registers a GDS restriction for Id and GdsType in the context before the base load runs.
        /// </summary>
        public override bool OnBeforeLoad(BackendBase backend, DataContext context, bool editMode)
        {
            context.AppendGdsRestriction(Id, GdsType);
            return base.OnBeforeLoad(backend, context, editMode);
        }

        /// <summary>
        /// Async counterpart of OnBeforeLoad; it applies the same restriction before delegating.
        /// </summary>
        public override ValueTask<bool> OnBeforeLoadAsync(BackendBase backend, DataContext context, bool editMode, CancellationToken ct)
        {
            context.AppendGdsRestriction(Id, GdsType);
            return base.OnBeforeLoadAsync(backend, context, editMode, ct);
        }

        /// <summary>
        /// Async counterpart of OnAfterLoad. Here the search result is used without a null check.
        /// </summary>
        public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
            {
                new("GdsBookingId", Id)
            };

            TicketValues = (await ObjectFabric.SearchObjectsAsync<GdsTicketedValue>(searchParameters, context, ct: ct).ConfigureAwait(false)).ToArray();
            return await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Reconciles issued EMDs with optional services. Later EMD records that form a conjunction
        /// with an earlier one are merged into it and deleted, and the services' EMD number lists
        /// are trimmed to match.
        /// </summary>
        public async Task GetOptionalServicesAndUpdateEmdAsync(DataContext context, CancellationToken ct, bool dropCache = true)
        {
            _logger.Debug("GetOptionalServicesAndUpdateEmdAsync");
            // Keeps only services that are not missed and have EMD issued status. The services
            // cache is dropped only when dropCache is set and _saveOptionalServices is not. A null
            // result becomes an empty array.
            GdsOptionalService[]? services = (await GetOptionalServicesAsync(context, ct: ct, dropCache: dropCache && !_saveOptionalServices)
                .ConfigureAwait(false))?.Where(x => !x.IsMissed && x.Status == GdsOptionalServiceStatusEnum.EmdIssued).ToArray() ?? Array.Empty<GdsOptionalService>();

            GdsEmd[]? e = await GetEmdsAsync(context, ct: ct, dropCache: dropCache).ConfigureAwait(false);
            // EMDs are ordered by number and deduplicated by number, keeping the first of each.
            List<GdsEmd> allEmds = e?.OrderBy(x => x.EmdNumber).DistinctBy(x => x.EmdNumber).ToList() ?? new();

            List<GdsEmd> toDelete = new();
            foreach (var emd in allEmds)
            {
                // Looks for a higher-numbered EMD (ordinal order) that emd.IsEmdNo accepts as
                // belonging to it.
                var conjunct = allEmds.FirstOrDefault(x => 
                    String.CompareOrdinal(x.EmdNumber, emd.EmdNumber) > 0 && emd.IsEmdNo(x.EmdNumber));

                if (conjunct == null)
                    continue;

                //if emd.Number < conjunct.Number than conjunct.Number is part of emd.Number - SABRE weird way
                if (String.Compare(emd.EmdNumber, conjunct.EmdNumber, StringComparison.Ordinal) == -1)
                {
                    emd.Conjunct(conjunct.EmdNumber);
                    toDelete.Add(conjunct);
                }
            }

            // Deleted records are removed from storage, and their numbers are stripped from every
            // selected service's EmdNumbers.
            if (toDelete.Count > 0)
            {
                foreach (var emd in toDelete)
                {
                    await emd.DeleteAsync(context, ct).ConfigureAwait(false);
                }
                string[] deletedNumbers = toDelete.Select(x => x.EmdNumber).ToArray();
                foreach (var optionalService in services!)
                {
                    optionalService.EmdNumbers = optionalService.EmdNumbers.Except(deletedNumbers).ToArray();
                }
            }

            // The restriction is keyed by the booking Id, the same key the load hooks register.
            var restriction = context.GetGdsRestriction(Id);
            foreach (var optionalService in services!)
            {
                // If no EMD in the merged list matches the service, the service's own EMDs are
                // fetched. Their cache is dropped only when a deletion happened above.
                var emd = allEmds.FirstOrDefault(x => optionalService.HasEmd(x.EmdNumber));
                if (emd == null)
                {
                    GdsEmd[]? emds = await optionalService.GetEmdsAsync(context, ct, toDelete.Count > 0, restriction).ConfigureAwait(false);
                    emd = emds?.FirstOrDefault(x => optionalService.HasEmd(x.EmdNumber));
                }

                // For a conjunctive EMD, its conjunct numbers are removed from the service so that
                // only the leading number stays listed.
                if (!string.IsNullOrEmpty(emd?.Conjunction))
                {
                    string[] conjunctNumbers = emd.GetConjunctNumbers();
                    optionalService.EmdNumbers = optionalService.EmdNumbers.Except(conjunctNumbers).ToArray();
                }
            }

            // Hands the ordered, deduplicated list built above to SetEmds.
            SetEmds(context, allEmds);
        }


        /// <summary>
        /// Reloads the booking's tickets, reports suspected ghost tickets, rebuilds or deactivates
        /// TicketValues and saves them.
        /// </summary>
        public async Task GetTicketsAndUpdateTicketValueAsync(DataContext context, bool dropCache, CancellationToken ct)
        {

            _logger.Debug("GetTicketsAndUpdateTicketValueAsync dropCache={DropCache} _tickets.Length={Count} SyncState={SyncState}", dropCache, _tickets?.Length, SyncState);
            if (_tickets is { Length: > 0 })
            {
                _logger.Debug("GetTicketsAndUpdateTicketValueAsync _tickets:\n{Tickets}", string.Join("\n", _tickets.Select(x => $"{x.DisplayTicketNo}:{x.PaxIndex}:{x.StatusString} {x.IsDeletedFromPnr} {x.SyncState}")));
            }
            List<GdsTicket> gdsTickets = new();
            // Clears the cached tickets before GetTicketsAsync when a fresh read is requested.
            if (dropCache) _tickets = null;
            GdsTicketTiny[]? tinyTickets = await GetTicketsAsync(context, ct);

            // Nothing is changed or saved when the booking is NotLoaded or has no tickets.
            if (SyncState != SyncStateEnum.NotLoaded && tinyTickets is { Length: > 0 })
            {
                _logger.Debug("GetTicketsAndUpdateTicketValueAsync tinyTickets.Length={Count}", tinyTickets.Length);
                // Here the restriction is looked up by PNR, not by Id.
                var restriction = context.GetGdsRestriction(PNR);
                foreach (var tinyTkt in tinyTickets)
                {
                    // If that restriction requires a PCC, each ticket read is restricted to the
                    // same PCC.
                    if (restriction?.RequiredPcc != null)
                    {
                        context.AppendGdsRestriction(tinyTkt.TicketNo, GdsType, null, true, false, new[] { restriction.RequiredPcc });
                    }
                    try
                    {
                        GdsTicket tkt = await tinyTkt.GetTicketAsync(context, dropCache, ct);
                        if (tkt == null)
                        {
                            continue;
                        }

                        // A suspected ghost is reported unless the ticket is voided. The flag is
                        // then cleared and saved either way, so the same ticket is not reported
                        // again on the next load.
                        if (tinyTkt.SuspicionOfGhosted == true)
                        {
                            if (!tkt.IsVoided)
                            {
                                _logger.Debug("GetTicketsAndUpdateTicketValueAsync NotifyAboutGhostTicket {TicketNo}", tkt.TicketNo);
                                await GhostTicketsFinderAction.NotifyAboutGhostTicketAsync(context, tkt, this, "Reservation loading", ct, null, null);
                            }

                            tinyTkt.SuspicionOfGhosted = false;
                            await tinyTkt.SaveWithoutChildrenAsync(context, ct);
                        }
                        gdsTickets.Add(tkt);
                    }
                    catch (Exception ex)
                    {
                        _logger.Warning(ex, "Cannot read ticket {TicketNo}", tinyTkt.TicketNo);
                    }
                }

                // With at least one actual ticket, values are rebuilt from the tiny and full
                // tickets. Otherwise the existing non-null values are kept but marked not actual.
                if (gdsTickets.Count > 0 && gdsTickets.Any(x => x.IsActual))
                {
                    _logger.Debug("UpdateTicketValues for:\r\n{Tickets}", string.Join("\r\n", gdsTickets.Select(t => $"{t.TicketNo}: {t.GeneralizedStatus} {t.SyncState} {t.LastSyncTime} {t.LastSyncError}")));
                    TicketValues = UpdateTicketValues(context, tinyTickets, gdsTickets);
                }
                else
                {
                    _logger.Debug("No actual tickets in {Pnr}. gdsTickets.Count={Count}", PNR, gdsTickets.Count);
                    TicketValues = (TicketValues?.Where(v => v != null).ToArray()) ?? Array.Empty<GdsTicketedValue>();
                    foreach (var ticketValue in TicketValues)
                    {
                        ticketValue.IsActual = false;
                    }
                }

                // Saves TicketValues in both branches; the return value only controls the log
                // line.
                if (await SaveAggregatedAsync(new[] { typeof(GdsTicketedValue) }, TicketValues, context, ct: ct).ConfigureAwait(false))
                {
                    _logger.Debug("GetTicketsAndUpdateTicketValueAsync saved {Count} TicketValues", TicketValues.Length);
                }
                // Runs after the save, once TicketValues reflects the reloaded tickets.
                LookupOptionalServiceTicketNumbers(context);
            }
        }
    }
}
