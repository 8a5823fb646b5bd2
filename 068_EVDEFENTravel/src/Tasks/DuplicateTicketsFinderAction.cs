/*
 * Finds groups of airline ticket documents that look like duplicates of each other and records the
 * outcome on each sales document. A single SQL query pairs each unchecked ticket with other
 * tickets issued within 15 days for the same passenger and the same coupon itinerary. The rows are
 * grouped by the bookings (pnrs) they touch. Each candidate set is then reloaded from the GDS and
 * confirmed in code. Confirmed sets are stored through SetProcessed, then optionally tagged, sent
 * to an intake scheme and reported by email. Every sales document seen is finally marked as
 * checked, and the locks taken on the documents are released in finally blocks.
 */
using System.Data;
using System.Runtime.ExceptionServices;
using System.Text.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Mail;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// Watchdog task action that checks recently loaded ticket sales documents for duplicates. OfficeId
/// can limit the check to one office and GDS.
/// </summary>
public class DuplicateTicketsFinderAction : WatchdogActionBase
{
    /// <summary>
    /// Shared by the static SetProcessed as well as the instance methods, so it is static rather
    /// than per action.
    /// </summary>
    private static ILogger _logger                                            = Log.Logger.ForContext<DuplicateTicketsFinderAction>();

    private static readonly List<GdsTicketCouponStatusEnum> _badCouponStatuses = new List<GdsTicketCouponStatusEnum>()
    {
        GdsTicketCouponStatusEnum.Deleted,
        GdsTicketCouponStatusEnum.Exchanged,
        GdsTicketCouponStatusEnum.Refunded,
        GdsTicketCouponStatusEnum.Suspended,
        GdsTicketCouponStatusEnum.Closed
    };

    /// <summary>
    /// Passes TaskActionResultAnswer as the result type; the cast in OnDoActionAsync that sets
    /// NextRun assumes the result is of this type.
    /// </summary>
    public DuplicateTicketsFinderAction() : base(typeof(TaskActionResultAnswer))
    {

    }


    public string[] BookingIds { get; set; }

    /// <summary>
    /// Expected as office@gdsname, where gdsname is a GdsEnum member name; CheckDuplicates splits
    /// it on '@' into the SQL office filter and the GDS restriction.
    /// </summary>
    public string OfficeId { get; set; }

    /// <summary>
    /// True for this property for display in Configuration
    /// </summary>
    public override bool HasProperties => true;


    /// <summary>
    /// Raises logging to the heavy-task level for the run and chooses whether candidate tickets
    /// must share a GDS. Cancellation is not rethrown: the run is reported Complete and rescheduled
    /// two minutes later. Any other exception propagates after logging is restored.
    /// </summary>
    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        LoggerHelper
          .SetLoggingLevel(DaemonsSettings.HeavyTasksLoggingLevel);

        _logger.Debug("Started Dup Check action with id {TaskId}", result.WorkItem?.Id);

        try
        {
            // OnlyByTickets passes checkGds true, which adds "ticket.gds=cht.gds" to the query, so
            // only tickets from the same GDS are compared.
            if (TaskSchedulerSettings.CheckDuplicatesIn == CheckDuplicatesInEnum.OnlyByTickets)
            {
                await CheckDuplicates(result, context, true, ct).ConfigureAwait(false);
            }
            else
            {
                await CheckDuplicates(result, context, false, ct).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException)
        {
            ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(2);
            return ActionStateEnum.Complete;
        }
        finally
        {
            // Runs on every exit path, including the cancellation return, so the raised logging
            // level never outlives this action.
            LoggerHelper.RestoreLogging();
        }

        return ActionStateEnum.Complete;
    }
    

    /// <summary>
    /// Runs the candidate query, groups its rows by booking, then confirms and records each group
    /// in turn. Documents are locked while they are examined and disposed in the per-group finally.
    /// When checkGds is true, only tickets from the same GDS are compared.
    /// </summary>
    private async Task CheckDuplicates(ActionResultAnswer result, DataContext context, bool checkGds, CancellationToken ct)
    {
        _logger.Debug("Started NEW Dup Check {TaskId}", result.WorkItem?.Id);

        // Both stay null unless OfficeId has exactly two '@' parts. In that case the query gets
        // the officeid parameter and an inlined gds condition, and gds is later passed to the
        // email.
        string postFilter = null;
        GdsEnum? gds = null;

        if (!string.IsNullOrWhiteSpace(OfficeId))
        {
            string[] officeIdParts = OfficeId.Split('@');
            if (officeIdParts.Length == 2)
            {
                // Enum.Parse throws ArgumentException when the part after '@' is not a GdsEnum
                // name, and that exception is not caught in this class.
                gds = (GdsEnum)Enum.Parse(typeof(GdsEnum), officeIdParts[1]);
                postFilter = officeIdParts[0];
                context.SetGdsRestriction(gds.Value, string.Empty);
            }
        }

        // Each row is one unchecked ticket document (ct) loaded in the last three months and not
        // blocked. The query finds tickets issued within plus or minus 15 days with the same
        // passenger first and last name. They must also have a compatible pax type, an equal or
        // both-null birth date, and an identical coupon string. The coupon string is built from
        // departure, arrival, flight, carrier and date, ordered by coupon number. tkts and pnrs
        // are ';'-joined lists ordered by ticket number; when a ticket matches nothing, they fall
        // back to its own docno and pnr.
        string cmd = $@"
/*Duplicates*/
select coalesce(sub.tkts,sub.docno) as tkts, coalesce(sub.pnrs, sub.pnr) as pnrs--,sub.count
from 
(

select ct.docno, ct.pnr, count(*), string_agg(ticket.ticketno, E';' order by ticket.ticketno) as tkts, string_agg(ticket.pnr, E';' order by ticket.ticketno) as pnrs
from gdsdocsalesinfo ct inner join gdsticket cht on ct.docno =cht.ticketno 
	left join gdstickettiny chtt on chtt.ticketno =cht.ticketno 
	left join gdspassenger chp on chtt.gdsbookingid =chp.gdsbookingid and (cht.paxtatoo = chp.paxindex or chtt.paxindex = chp.paxindex)
	left join gdsticket ticket on cht.issueddate - ticket.issueddate < interval '15 days' and cht.issueddate - ticket.issueddate > interval '-15 days' 
								--and cht.issueddate > ticket.issueddate 
								--and cht.ticketno <> ticket.ticketno
								--and	(ticket.paxtype = cht.paxtype or (ticket.paxtype is null and cht.paxtype is null) or (chp.paxtype = ticket.paxtype))
								--and (cht.paxtype<>'INF' or cht.paxfirstname=ticket.paxfirstname and cht.paxsurname=ticket.paxsurname and cht.paxtype='INF')
								and ticket.paxsurname = cht.paxsurname and ticket.paxfirstname = cht.paxfirstname
			 
	left join gdstickettiny tt on tt.ticketno =ticket.ticketno 
	left join gdspassenger pax on tt.gdsbookingid = pax.gdsbookingid and (ticket.paxtatoo = pax.paxindex or tt.paxindex=pax.paxindex)
		
		
		
 where ct.duplicatescheckeddate is null
        and ct.duplicatescheckresult is null
        --and ct.docdataupdated is not null
        {(TaskSchedulerSettings.DuplicatesCheckDelayHours > 0 ? $"and ct.loaded +interval '{TaskSchedulerSettings.DuplicatesCheckDelayHours} hours' < now() at time zone 'Utc' " : "")} 
        and (ct.blockupdate is null or ct.blockupdate=false) 
        and ct.loaded > now() - interval '3 month'
        and ct.doctype ='Ticket' {(string.IsNullOrWhiteSpace(postFilter) ? "" : $"and ct.officeid=@officeid and ct.gds='{gds.ToString()}'")}
        and (pax.printname = chp.printname and (cht.paxtype<>'INF' or cht.paxtype is null)
										or cht.paxfirstname=ticket.paxfirstname and cht.paxsurname=ticket.paxsurname and cht.paxtype='INF')
		
        and	(ticket.paxtype = cht.paxtype or (ticket.paxtype is null and cht.paxtype is null) or (chp.paxtype = ticket.paxtype) or (chp.paxtype = pax.paxtype)) 
		and (pax.dateofbirth is null and chp.dateofbirth is null or pax.dateofbirth=chp.dateofbirth)
		and 
		(select string_agg(c1.departure || c1.arrival || c1.flight || c1.carrier || extract(isoyear from c1.departuredate) ||'_'||  extract(month from c1.departuredate)||'_'||  extract(day from c1.departuredate),';' order by c1.couponno) 
			from gdsticketcoupon c1 
			where c1.ticketno=cht.ticketno
				--and c1.couponstatus in ('OriginalIssue', 'AirportControl', 'Suspended', 'Confirmed', 'CheckedIn')
                ) 
			= 
			(select string_agg(c2.departure || c2.arrival || c2.flight || c2.carrier || extract(isoyear from c2.departuredate) ||'_'||  extract(month from c2.departuredate)||'_'||  extract(day from c2.departuredate),';' order by c2.couponno) 
			from gdsticketcoupon c2 
			where c2.ticketno=ticket.ticketno 
                    and chp.firstname not in ('CBBG', 'EXST')
				--and c2.couponstatus in ('OriginalIssue', 'AirportControl', 'Suspended', 'Confirmed', 'CheckedIn')
                )
{(checkGds ? "and ticket.gds=cht.gds" : "")}
group by ct.docno, ct.pnr

) sub
--where sub.count>1
group by  coalesce(sub.tkts,sub.docno), coalesce(sub.pnrs, sub.pnr)



";
        // Key is the list of PNRs that starts a group; value is the ticket-number lists of every
        // row assigned to it. Array keys compare by reference, so grouping relies on the search in
        // the read loop, not on the indexer.
        var dic = new Dictionary<string[], List<string[]>>();
        {
            // Disposed at the end of this block, before any per-group processing, so the reader is
            // closed before further database work starts.
            await using var connection = ObjectFabric.DefaultDbBackend.Connection;
            _logger.Debug("Before connection Open");
            if (connection.State != ConnectionState.Open)
            {
                _logger.Debug("Need open connection");
                await connection.OpenAsync(ct).ConfigureAwait(false);
            }

            _logger.Debug("After connection open");
            await using var cm = connection.Command(cmd);
            _logger.Debug("Command");
            // Zero disables the command timeout, since the self-joined query can run long;
            // cancellation still goes through ct.
            cm.CommandTimeout = 0;
            if (!string.IsNullOrWhiteSpace(postFilter))
            {
                var officeParam = cm.CreateParameter();
                officeParam.ParameterName = "officeid";
                officeParam.Value = postFilter;
                cm.Parameters.Add(officeParam);
            }

            await using var dr = await cm.ExecuteReaderAsync(ct).ConfigureAwait(false);
            _logger.Debug("Query OK");
            // Signals the watchdog after the possibly long query so the task is not treated as
            // stalled.
            Watchdog?.Alive();
            while (await dr.ReadAsync(ct).ConfigureAwait(false))
            {
                // A row joins the first group whose key PNRs all occur as substrings of the row's
                // pnrs text. Example: key [AB12, CD34] takes a row with pnrs "AB12;CD34;EF56" but
                // not one with "AB12". Otherwise the row starts a new group keyed by its own split
                // PNRs.
                if (dic.Any(x => x.Key.All((y) => dr["pnrs"].ToString().IndexOf(y) >= 0)))
                {
                    var add = dic.FirstOrDefault(x => x.Key.All((y) => dr["pnrs"].ToString().IndexOf(y) >= 0));
                    add.Value.Add(dr["tkts"].ToString().Split(';'));
                }
                else
                {
                    dic[dr["pnrs"].ToString().Split(';')] = new List<string[]> { dr["tkts"].ToString().Split(';') };
                }
            }
        }

        _logger.Debug("Circle started with {ItmCount} item(s)", dic.Count);
        foreach (var pair in dic)
        {
            // Both lists span all ticket lists of this booking group. The finally below disposes
            // every document in salesInfos, and needUpload collects each confirmed duplicate set.
            var                              salesInfos = new List<GdsDocSaleInfo>();
            var                              needUpload = new List<GdsTicket[]>();

            try
            {
                foreach (var t in pair.Value)
                {
                    Watchdog?.Alive();
                    // A list with one distinct number means the ticket matched only itself. It is
                    // marked checked with an empty result under its own short-lived lock and is
                    // not reloaded from the GDS.
                    if (t.Distinct().Count() < 2)
                    {
                        await using (var salesDoc = await GdsDocSaleInfo.GetLockedDocAsync(context, t[0], ct).ConfigureAwait(false))
                        {
                            if (salesDoc != null)
                            {
                                await salesDoc.SetDuplicatesChecked(context, new GdsDocSaleInfo.DuplicatesCheckResultData(context, null, null, result.WorkItem?.GuidId), ct).ConfigureAwait(false);
                                await salesDoc.SaveAsync(context, ct: ct).ConfigureAwait(false);
                            }
                        }

                        continue;
                    }

                    // Every document found is locked and kept in salesInfos for later disposal.
                    // The set is examined only if at least one member has not yet been
                    // duplicate-checked.
                    bool proceed = false;
                    foreach (var s in t)
                    {
                        var salesDoc = await GdsDocSaleInfo.GetLockedDocAsync(context, s, ct).ConfigureAwait(false);
                        if (salesDoc != null)
                            salesInfos.Add(salesDoc);
                        if (salesDoc?.DuplicatesChecked == false)
                        {
                            proceed = true;
                        }
                    }

                    if (salesInfos.Any(x => !x.DocDataUpdated.HasValue))
                    {
                        _logger.Warning("Tickets: {Tkts} not updated", string.Join(", ", salesInfos.Where(x => !x.DocDataUpdated.HasValue).Select(x => x.DocNo)));
                    }

                    if (!proceed)
                    {
                        _logger.Debug("Not proceed: {Tkts}", string.Join(", ", t));
                        continue;
                    }

                    // A ticket without a sales document cannot be checked, so the whole set is
                    // skipped. Its numbers are then handled only by the final marking loop.
                    if (t.Length > salesInfos.Count)
                    {
                        _logger.Debug("Not received doc for duplicates processing: {Tickets}", string.Join(", ", t.Where((t1) => salesInfos.All((x) => x.DocNo != t1))));
                        continue;
                    }

                    _logger.Information("Check for duplicates: {Tkts}; Bookings={Books}; Gdses={Gdses}; SalesNos={Sales}", string.Join(", ", t), string.Join(", ", pair.Key), string.Join(", ", salesInfos.Select(x => x.Gds).Distinct()), string.Join(", ", salesInfos.Select(x => x.DocNo).Distinct()));
                    var dupTkts = new List<GdsTicket>();

                    foreach (string tktNo in t)
                    {
                        #pragma warning disable ConvertToUsingDeclaration
                        // A separate child context per ticket, with non-persistent schema caching
                        // and triggers off, so GDS restrictions and loads for one ticket do not
                        // carry over to the next.
                        await using (var cntxt = new DataContext(context, false)
                                               {
                                                   CacheUse = CacheUseHint.UseSchemaNonPersistent | CacheUseHint.NoLoadObject,
                                                   BackendHints = BackendHintEnum.CachedSaw | BackendHintEnum.NoTriggers
                                               })
                        #pragma warning restore ConvertToUsingDeclaration
                        {
                            var salesInfo = salesInfos.FirstOrDefault(x => x.DocNo == tktNo);
                            GdsTicket tkt;
                            if (salesInfo != null)
                            {
                                _logger.Debug("Set Gds as {Gds} for {TktNo}", salesInfo.Gds, tktNo);
                                // The outer context is restricted as well because the synchronized
                                // ticket is saved through it just below.
                                context.SetGdsRestriction(tktNo, salesInfo.Gds, string.Empty);
                                cntxt.SetGdsRestriction(tktNo, salesInfo.Gds, salesInfo.OfficeId, true, true);
                            }
                            else
                            {
                                _logger.Warning("Sales info not found for {Tkt}", tktNo);
                                continue;
                            }

                            _logger.Debug("Get ticket with No={TktNo} from {Gds}", tktNo, salesInfo.Gds);
                            tkt = await GdsTicket.GetTicketAsync(tktNo, cntxt, salesInfo.Gds, ct).ConfigureAwait(false);

                            // Only a ticket freshly synchronized from the GDS is saved and
                            // considered; a null or unsynchronized result drops out of the set.
                            if (tkt?.SyncState == SyncStateEnum.Synchronized)
                            {
                                await tkt.SaveAsync(context, ct: ct).ConfigureAwait(false);
                            }

                            // The ticket must still have at least one live coupon (original issue,
                            // suspended, airport control, checked in or confirmed) to count as a
                            // possible duplicate.
                            if (tkt?.SyncState == SyncStateEnum.Synchronized && tkt.Coupons.Any(x => x.CouponStatus is GdsTicketCouponStatusEnum.OriginalIssue or GdsTicketCouponStatusEnum.Suspended or GdsTicketCouponStatusEnum.AirportControl or GdsTicketCouponStatusEnum.CheckedIn or GdsTicketCouponStatusEnum.Confirmed))
                            {
                                dupTkts.Add(tkt);
                            }
                        }
                    }

                    // Confirmed only when more than one distinct synchronized, actual ticket
                    // remains and all of them produce the same live-coupon key. The key is
                    // departure, arrival, flight and yyyyMMdd date, ordered by departure time.
                    // Example: two tickets with the same live legs give one group and are
                    // duplicates; if one has an extra live leg, there are two groups and nothing
                    // is recorded.
                    if (dupTkts.Select(x => (x.TicketNo, x.SyncState, x.IsActual)).Distinct().Count(x => x.SyncState == SyncStateEnum.Synchronized && x.IsActual)>1 && dupTkts.GroupBy(x => string.Join(";", x.Coupons.Where(y => y.CouponStatus is GdsTicketCouponStatusEnum.OriginalIssue or GdsTicketCouponStatusEnum.Suspended or GdsTicketCouponStatusEnum.AirportControl or GdsTicketCouponStatusEnum.CheckedIn or GdsTicketCouponStatusEnum.Confirmed).OrderBy(y => y.DepartureDateTime).Select(y => y.DepartureCode + y.ArrivalCode + y.FlightNo + y.DepartureDateTime?.ToString("yyyyMMdd")))).Count() == 1)
                    {
                        needUpload.Add(dupTkts.ToArray());
                    }
                    else
                    {
                        _logger.Information("Tickets NOT dups: {Tkts}", string.Join(", ", t));
                    }
                }


                if (needUpload.Any())
                {
                    // All confirmed tickets of this booking group, flattened across sets, drive
                    // tagging and booking lookup.
                    var tks = needUpload.SelectMany(x => x).ToArray();
                    _logger.Information("Ticket duplicates detected. {Tickets}", string.Join(", ", tks.Select(x => x.TicketNo)));
                    
                    // Bookings are matched by Id rather than by key equality, so two loaded
                    // instances of the same booking share one ticket list. Tickets without a
                    // current tiny record or booking are left out of this map.
                    Dictionary<GdsBooking, List<GdsTicket>> pnrs = new Dictionary<GdsBooking, List<GdsTicket>>();
                    foreach (var tkt in tks)
                    {
                        var tiny = (await GdsTicketTiny.GetTinyTicketsAsync(context, tkt.TicketNo, ct, false).ConfigureAwait(false)).FirstOrDefault(x => !x.IsDeletedFromPnr);
                        if (tiny != null)
                        {
                            GdsBooking book = await tiny.GetGdsBookingAsync(context, ct);
                            if (book != null)
                            {
                                if (pnrs.Keys.Any(x => x.Id == book.Id))
                                {
                                    pnrs.First(x => x.Key.Id == book.Id).Value.Add(tkt);
                                }
                                else
                                {
                                    pnrs[book] = new List<GdsTicket>(){tkt};
                                }
                            }
                        }
                    }

                    foreach (var tktList in needUpload)
                    {
                        // Each confirmed set is stored separately with its own ticket numbers, but
                        // each set receives the full booking map of the group.
                        await SetProcessed(context, null, tktList.Select(x => x.TicketNo).ToArray(), pnrs, result.WorkItem, ct).ConfigureAwait(false);
                    }


                    // Every configured tag is attached to each confirmed ticket, using the ticket
                    // Id with the sales-document entity type.
                    if (TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_DuplicateTicketsTags?.Any() == true)
                    {
                        foreach (var tkt in tks)
                        {
                            foreach (int tags in TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_DuplicateTicketsTags)
                            {
                                await EntityTag.SetEntityTagAsync(context, tkt.Id, EntityType.GdsDocSalesInfo, tags, "Duplicate finder", true, ct).ConfigureAwait(false);
                            }
                        }
                    }

                    Guid schemeGuid = Guid.Empty;
                    Dictionary<string, Guid> bookSchemes = new Dictionary<string, Guid>();
                    if (pnrs?.Any(x => x.Key != null) == true)
                    {
                        Dictionary<GdsBooking, List<GdsTicket>> listsToAction = null;
                        // Bookings are ordered by BookDateUtc. Example with bookings A, B, C
                        // booked in that order: AllBooks sends all three, FirstBook only A,
                        // LastBook only C, SkipFirst sends B and C, SkipLast sends B and A. An
                        // unknown setting throws, which ends the whole run.
                        switch (TaskSchedulerSettings.DuplicateBooksForSchemeProcess)
                        {
                            case BooksForSchemeProcessEnum.AllBooks:
                                listsToAction = pnrs;
                                break;
                            case BooksForSchemeProcessEnum.FirstBook:
                                var first = pnrs.OrderBy(x => x.Key.BookDateUtc).FirstOrDefault();
                                listsToAction = new Dictionary<GdsBooking, List<GdsTicket>>();
                                listsToAction.Add(first.Key, first.Value);
                                break;
                            case BooksForSchemeProcessEnum.LastBook:
                                var last = pnrs.OrderBy(x => x.Key.BookDateUtc).LastOrDefault();
                                listsToAction = new Dictionary<GdsBooking, List<GdsTicket>>();
                                listsToAction.Add(last.Key, last.Value);
                                break;
                            case BooksForSchemeProcessEnum.SkipFirst:
                                listsToAction = pnrs.OrderBy(x => x.Key.BookDateUtc).Skip(1).ToDictionary(x => x.Key, y => y.Value);
                                break;
                            case BooksForSchemeProcessEnum.SkipLast:
                                listsToAction = pnrs.OrderByDescending(x => x.Key.BookDateUtc).Skip(1).ToDictionary(x => x.Key, y => y.Value);
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        foreach (var bookPair in listsToAction?.Where(x => x.Key != null).ToList() ?? new List<KeyValuePair<GdsBooking, List<GdsTicket>>>())
                        {
                            // The scheme is looked up by the booking's GdsType name. When there is
                            // no entry, schemeGuid keeps its value from an earlier booking in this
                            // loop, or stays empty.
                            if (TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForDuplicateTickets.Keys.Any() == true && TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForDuplicateTickets.ContainsKey(bookPair.Key.GdsType.ToString()))
                            {
                                schemeGuid = TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForDuplicateTickets[bookPair.Key.GdsType.ToString()];
                            }

                            // The booking is sent together with its duplicate tickets as one
                            // payload. The chosen scheme is recorded per PNR for the alert email.
                            if (schemeGuid != Guid.Empty)
                            {
                                List<PersistentObject> objToSend = new List<PersistentObject>() { bookPair.Key };
                                objToSend.AddRange(bookPair.Value);
                                string ingestResult = await ManualIntakeCandidateSelector.SendGdsObjectToSchemeAsync(context, Title, objToSend.ToArray(), schemeGuid, ct).ConfigureAwait(false);
                                bookSchemes[bookPair.Key.PNR] = schemeGuid;
                                _logger.Information("Ingesting of bookings with Ids {BookKeyId} result:\n{IngestResult}", bookPair.Key.Id, ingestResult);
                            }
                        }
                    }

                    string[] emailAddresses = TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_AlertTo;
                    if (emailAddresses?.Any() == true)
                    {
                        // The email gets the bookings, the confirmed sets and GDS cryptic ticket
                        // displays fetched just now. It also gets the scheme per PNR, the locked
                        // sales documents and the office GDS filter, and it is attached to the
                        // work item.
                        var email = await DuplicateTicketEmail.Send(context, string.Join(", ", TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_AlertTo), pnrs.Select(x => x.Key).ToArray(), needUpload, DateTimeHelper.BackOfficeNow,
                                                                    await GetTicketsGdsDataAsync(context, pnrs, ct).ConfigureAwait(false), bookSchemes, salesInfos.ToArray(), gds, ct).ConfigureAwait(false);
                        result?.WorkItem.AttachEmail(context, email);
                    }
                }

                // Final pass over every ticket number in the group, confirmed or not. Documents
                // already marked as found only get their checked date back-filled from the result
                // time. All others are marked checked with an empty result.
                foreach (string tkt in pair.Value.SelectMany(x => x))
                {
                    GdsDocSaleInfo salesDoc = salesInfos.FirstOrDefault(x => x.DocNo == tkt);
                    GdsDocSaleInfo lockedDoc = null;
                    try
                    {
                        if (salesDoc == null)
                        {
                            // Documents not locked earlier are locked here only for this update
                            // and released in the inner finally; those from salesInfos are
                            // released by the outer finally.
                            lockedDoc = await GdsDocSaleInfo.GetLockedDocAsync(context, tkt, ct).ConfigureAwait(false);
                            if (lockedDoc != null)
                                salesDoc = lockedDoc;
                        }

                        if (salesDoc == null || salesDoc.DuplicatesCheckResult?.IsFound == true)
                        {
                            if (salesDoc != null && salesDoc.DuplicatesCheckedDate == null && salesDoc.DuplicatesCheckResult?.ResultDateTime != null)
                            {
                                salesDoc.DuplicatesCheckedDate = salesDoc.DuplicatesCheckResult?.ResultDateTime;
                                await salesDoc.SaveAsync(context, ct: ct).ConfigureAwait(false);
                            }
                        }
                        else
                        {
                            await salesDoc.SetDuplicatesChecked(context, new GdsDocSaleInfo.DuplicatesCheckResultData(context, null, null, result.WorkItem?.GuidId), ct).ConfigureAwait(false);
                            await salesDoc.SaveAsync(context, ct: ct).ConfigureAwait(false);
                        }
                    }
                    finally
                    {
                        if (lockedDoc != null)
                            await lockedDoc.DisposeAsync();
                    }
                }
            }
            finally
            {
                // Releases the locks on every document gathered for this group, even when
                // confirmation or recording failed part way.
                foreach (GdsDocSaleInfo gdsDocSaleInfo in salesInfos?? new List<GdsDocSaleInfo>())
                {
                    await gdsDocSaleInfo.DisposeAsync();
                }
            }
        }
    }


    /// <summary>
    /// Groups the tickets by GDS type and PCC and opens one GDS session per group. It then stores
    /// each ticket's cryptic display under its ticket number. Groups whose session cannot be opened
    /// are left out of the result.
    /// </summary>
    private async Task<Dictionary<string, string>> GetTicketsGdsDataAsync(DataContext context, Dictionary<GdsBooking, List<GdsTicket>> booksWithTickets, CancellationToken ct)
    {
        Dictionary<string, string> ret = new Dictionary<string, string>();
        await using var inContext = new DataContext(context, false);
        foreach (var pccTkts in booksWithTickets.SelectMany(x => x.Value.Select(ticket => (x.Key.GdsType, ticket))).GroupBy(x => (x.Item1, x.ticket.PCC)))
        {
            var sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(inContext, pccTkts.Key.Item1, pccTkts.Key.PCC, ct).ConfigureAwait(false);
            if (sessionResult.Ok)
            {
                foreach (GdsTicket tkt in pccTkts.Select(x => x.ticket))
                {
                    ret[tkt.TicketNo] = await sessionResult.Session.GetTicketCrypticResponseAsync(inContext, tkt.TicketNo, ct).ConfigureAwait(false);
                }
                // Disposed only after a successful open; the session is released once all tickets
                // of its PCC have been fetched.
                await sessionResult.Session.DisposeAsync(inContext);
            }
        }

        return ret;
    }

    /// <summary>
    /// Finds sales documents by PNR and GDS decoded from bookingId, by any of the duplicate ticket
    /// numbers, or by both. It writes one result listing the duplicates and the booking-to-tickets
    /// map onto each of them. With neither input it does nothing. Documents that cannot be locked
    /// get the result through GdsDocSalesDuplicatesInfo instead.
    /// </summary>
    public static async Task SetProcessed(DataContext context, string bookingId, string[] duplicates, Dictionary<GdsBooking, List<GdsTicket>> duplicatesData, WorkItem workItem, CancellationToken ct)
    {
        _logger.Debug("Set processed for {BookingId}", bookingId);
        List<BackendParameter> parameters = new List<BackendParameter>();
        if (!string.IsNullOrWhiteSpace(bookingId))
        {
            GdsBooking.DecodeId(bookingId, out string pnr, out _, out GdsEnum gds, out _);
            parameters.Add(new BackendParameter("pnr", pnr));
            parameters.Add(new BackendParameter("gds", gds));
        }

        if (duplicates?.Any() == true)
        {
            // The ticket numbers become one OR-combined condition, so a document matches when its
            // docno equals any of them.
            parameters.Add(new BackendParameter(null, duplicates.Select(x => new BackendParameter("docno", x)).ToList(), BackendParameterCompareEnum.CombineOR));
        }

        if (!parameters.Any())
        {
            return;
        }

        var salesDocs = (await ObjectFabric.SearchIdsAsync(typeof(GdsDocSaleInfo), parameters, context, true, ct).ConfigureAwait(false)).ToList();
        // When the search finds nothing and a booking was given, the booking's own ticket numbers
        // are used as the document list instead.
        if (!salesDocs.Any())
        {
            if (!string.IsNullOrWhiteSpace(bookingId))
            {
                GdsBooking booking = await ObjectFabric.GetObjectAsync<GdsBooking>(bookingId, context, false, ct).ConfigureAwait(false);
                foreach (var tt in await booking.GetTicketsAsync(context, ct).ConfigureAwait(false))
                {
                    salesDocs.Add(tt.TicketNo);
                }
            }
        }

        foreach (string salesTkt in salesDocs)
        {
            var doc = await GdsDocSaleInfo.GetLockedDocAsync(context, salesTkt, ct).ConfigureAwait(false);
            try
            {
                if (doc != null)
                {
                    // The map is keyed by booking Id with plain ticket-number arrays, so the
                    // stored result does not hold the loaded objects.
                    await doc
                          .SetDuplicatesChecked(context, new GdsDocSaleInfo.DuplicatesCheckResultData(context, duplicates, duplicatesData?.ToDictionary(x => x.Key.Id, y => y.Value.Select(tkt => tkt.TicketNo).ToArray()), workItem?.GuidId), ct)
                          .ConfigureAwait(false);
                    await doc.SaveAsync(context, ct: ct).ConfigureAwait(false);
                }
                else
                {
                    // A false return is only logged; the remaining documents are still processed.
                    if (!await GdsDocSalesDuplicatesInfo.PushNewAsync(context, salesTkt, new GdsDocSaleInfo.DuplicatesCheckResultData(context, duplicates, duplicatesData?.ToDictionary(x => x.Key.Id, y => y.Value.Select(tkt => tkt.TicketNo).ToArray()), workItem?.GuidId), ct).ConfigureAwait(false))
                    {
                        _logger.Warning("Problem with GdsDocSalesDuplicatesInfo save for {DocNo}", salesTkt);
                    }
                }
            }
            finally
            {
                if (doc!=null)
                    await doc.DisposeAsync();
            }
            
        }
    }


    /// <summary>
    /// Builds the attention email from the ticket data and attaches it to the work item; a null
    /// work item means the email result is discarded.
    /// </summary>
    public static void SendAttentionEmail(WorkItem wi, DataContext context, (GdsTicket Ticket, bool GdsChanged, string Emails) tktData)
    {
        wi?.AttachEmail(context, LoadTicketsSalesAttentionEmail.Send(context, tktData));
    }

    protected override string DefaultTitle => "Check duplicate tickets";
}
