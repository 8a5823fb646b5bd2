/*
 * Tracks and performs the staged deletion of an old travel booking and the rows tied to it, with
 * one persisted record per booking ID. FindOutdatedBookingsAsync scans for bookings whose last
 * flight departure, or book date when there are no flight segments, is older than the configured
 * cleaning age, and saves a new record for candidates not yet tracked. CleanObjectsAsync takes a
 * set of item flags and runs DELETE statements through ExecuteCleaning for each flag not already
 * processed. It commits them as one transaction and records the flags and per-table row counts on
 * the record. ExecuteCleaning shares one lazily opened connection and transaction per run, which
 * the finally block of CleanObjectsAsync or Dispose releases. Once every flag in ItemsForClear has
 * been processed, the record is marked cleaned and, if configured, deleted itself.
 */
using Npgsql;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;



namespace EVDEFEN.Maintenance.DataFabric
{
    
    /// <summary>
    /// Persisted under the booking ID; ProcessedItems and the JSON count column carry cleaning
    /// progress between runs, so one booking can be cleaned over several CleanObjectsAsync calls
    /// with different item sets.
    /// </summary>
    [DbBackendTable("OutdatedBooking")]
    [DataContract]
    public class OutdatedBooking : PersistentObject, System.IDisposable
    {

        /// <summary>
        /// Loaded by CleanObjectsAsync; ExecuteCleaning reads its PNR, book date and GDS type as
        /// parameters, so it must be set before any cleaning statement runs.
        /// </summary>
        private GdsBooking _booking;
        /// <summary>
        /// Table names cached for all instances by CheckTableExistence; null until the first check
        /// and never refreshed afterwards.
        /// </summary>
        private static List<string> _tables;
        /// <summary>
        /// Guards the first fill of the table name cache.
        /// </summary>
        private static readonly object TablesLock = new ();
        /// <summary>
        /// Connection shared by every ExecuteCleaning call in one cleaning run; fetched lazily and
        /// disposed in the finally block of CleanObjectsAsync or in Dispose.
        /// </summary>
        private DbConnection _connection;
        /// <summary>
        /// Single transaction that all deletes of one run join; begun by the first statement
        /// against an existing table, committed only after every requested step succeeds, rolled
        /// back otherwise.
        /// </summary>
        private DbTransaction _transaction;

        /// <summary>
        /// Sets no column values; only the connection field is cleared.
        /// </summary>
        public OutdatedBooking(bool editMode) : base(editMode)
        {
            _connection = null;
        }

        /// <summary>
        /// Creates a new tracking record: nothing processed, not cleaned, Added stamped with the
        /// current UTC time, and the latest departure from the scan, or null.
        /// </summary>
        public OutdatedBooking(string gdsBookingId, DateTime? maxDepartureDateTime = default(DateTime?)) : base(true)
        {
            ProcessedItems = OutdatedItemEnum.None;
            IsCleaned = false;
            GdsBookingId = gdsBookingId;
            Added = DateTime.UtcNow;
            MaxDepartureDateTime = maxDepartureDateTime;
            _connection = null;
        }

        /// <summary>
        /// The persisted identity is the booking ID itself, so reading or setting Id works on
        /// GdsBookingId.
        /// </summary>
        public override string Id
        {
            get => GdsBookingId; 
            protected set => GdsBookingId = value; 
        }

        /// <summary>
        /// Rows are selected by GdsBookingId alone, whatever table name is passed.
        /// </summary>
        public override System.Collections.Generic.List<BackendParameter> GetSelectParameters(string tableName)
        {
            var parameters = new System.Collections.Generic.List<BackendParameter>() { new BackendParameter("GdsBookingId", GdsBookingId) };
            return parameters;
        }

        /// <summary>
        /// Key column of up to 35 characters; for bookings without flight segments the scan builds
        /// it as PNR, slash, book date as YYYY-MM-DD, at sign and GDS.
        /// </summary>
        [DbBackendColumn(Order = 1, IsKey = true, MaxLength = 35)]
        [DataMember]
        public string GdsBookingId { get; set; }

        public string GdsBookingFullId => "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + GdsBookingId;


        [DbBackendColumn(Order = 10)]
        [DataMember]
        public DateTime Added { get; set; }

        /// <summary>
        /// Latest flight departure from the scan, or the book date for bookings with no flight
        /// segments; null when the scan returned none.
        /// </summary>
        [DbBackendColumn("MaxDeparture", Order = 20, IsNullable = true)]
        [DataMember]
        public DateTime? MaxDepartureDateTime { get; set; }

        /// <summary>
        /// UTC time at which every flag in ItemsForClear had been processed.
        /// </summary>
        [DbBackendColumn("Cleaned", Order = 21, IsNullable = true)]
        [DataMember]
        public DateTime? Cleaned { get; set; }

        /// <summary>
        /// Set after each run that ends in Save; not updated when the record is deleted instead.
        /// </summary>
        [DbBackendColumn("LastProcessed", Order = 30, IsNullable = true)]
        [DataMember]
        public DateTime? LastProcessedDateTime { get; set; }


        /// <summary>
        /// Backing text column for ProcessedItems, holding the enum's ToString form and defaulting
        /// to the name of None.
        /// </summary>
        [DbBackendColumn("ProcessedItems", Order = 40, MaxLength = 250, Default = nameof(OutdatedItemEnum.None), IsNullable = false)]
        private string ProcessedItemsString { get; set; }


        [DataMember]
        public OutdatedItemEnum ProcessedItems
        {
            // Empty, whitespace or "0" text means nothing processed; any other text goes through
            // the TryParse extension and its output is returned.
            get
            {
                OutdatedItemEnum result;
                if (string.IsNullOrWhiteSpace(ProcessedItemsString) || ProcessedItemsString == "0")
                    return OutdatedItemEnum.None;
                ProcessedItemsString.TryParse(out result);
                return result;
            }
            // Writing the property replaces the whole stored text, so callers combine flags before
            // assigning, as CleanObjectsAsync does with ProcessedItems | item.
            set => ProcessedItemsString = value.ToString();
        }


        /// <summary>
        /// Set together with Cleaned once all ItemsForClear flags are processed.
        /// </summary>
        [DbBackendColumn("IsCleaned", Order = 50, Default = false)]
        [DataMember]
        public bool IsCleaned { get; set; }

        /// <summary>
        /// True only when every bit of type is both still unprocessed and requested in needItem.
        /// Example: with ProcessedItems None and needItem WorkHistory|TaskInstances, type
        /// WorkHistory gives ~None &amp; WorkHistory &amp; needItem = WorkHistory, so true; once
        /// WorkHistory is recorded, ~ProcessedItems lacks that bit, the AND is zero and the step is
        /// skipped.
        /// </summary>
        public bool IsUnprocessedAndNeedToProcess(OutdatedItemEnum type, OutdatedItemEnum needItem)
        {
            return ((~ProcessedItems) & type & needItem) == type;
        }



        /// <summary>
        /// JSON column mapping each table name to the rows deleted from it, summed over all runs.
        /// </summary>
        [DbBackendColumn("ProcessedItemsObjectsCountJson", Order = 50, Default = "", IsNullable = false)]
        private string ProcessedItemsObjectsCountString { get; set; }

        [DataMember]
        public Dictionary<string, int> ProcessedItemsObjectsCount
        {
            // Each get deserializes a fresh dictionary, so changes made to it are lost unless
            // assigned back through the setter, as ExecuteCleaning does.
            get
            {
                // Empty text yields an empty dictionary without deserializing.
                if (string.IsNullOrWhiteSpace(ProcessedItemsObjectsCountString))
                    return new Dictionary<string, int>();
                return ProcessedItemsObjectsCountString.JsonToObject<Dictionary<string, int>>();
            }
            // Serializes the whole dictionary back into the JSON column.
            set
            {
                if (value == null)
                    ProcessedItemsObjectsCountString = "";
                ProcessedItemsObjectsCountString = value.ObjectToJson();
            }
        }

        /// <summary>
        /// Flags that must all be in ProcessedItems before the booking counts as cleaned.
        /// HistorySession, ImprovementProposalSummary and OptionalService are absent, so they can
        /// be run but never hold back the cleaned state.
        /// </summary>
        public static OutdatedItemEnum ItemsForClear => OutdatedItemEnum.WorkHistory |
                                                          OutdatedItemEnum.TaskInstances |
                                                          OutdatedItemEnum.SchemeInstances |
                                                          OutdatedItemEnum.PQs |
                                                          OutdatedItemEnum.Pricing |
                                                          OutdatedItemEnum.ScheduleChanges |
                                                          OutdatedItemEnum.BackodfficeBooking |
                                                          OutdatedItemEnum.Seats |
                                                          OutdatedItemEnum.Baggage |
                                                          OutdatedItemEnum.Services |
                                                          OutdatedItemEnum.Emd |
                                                          OutdatedItemEnum.RebookAndCostsChangeFacts |
                                                          OutdatedItemEnum.Segments |
                                                          OutdatedItemEnum.Optimization |
                                                          OutdatedItemEnum.Passengers |
                                                          OutdatedItemEnum.Tickets | 
                                                          OutdatedItemEnum.Booking;



        /// <summary>
        /// Deletes the rows for each requested flag not yet processed, in a fixed order where
        /// dependent rows go before the rows their subqueries or keys read, then commits and
        /// records progress. Returns early, changing nothing, when the booking is missing or still
        /// too recent. A failing statement throws and the finally block rolls back every delete of
        /// this call; ProcessedItems only changes after the commit.
        /// </summary>
        public async Task CleanObjectsAsync(DataContext context, OutdatedItemEnum item, bool deleteCleared, CancellationToken ct)
        {
            try
            {
                // Kept in the field because ExecuteCleaning reads its PNR, book date and GDS for
                // the pricing and back office statements.
                _booking = ObjectFabric.GetObject<GdsBooking>(GdsBookingId, context);
                if (_booking == null)
                {
                    Log.ForContext<OutdatedBooking>().Warning("OutdatedBooking clean. Booking not found {BookingId}", GdsBookingId);
                    return;
                }

                // Example: with a threshold of 30 days, a booking made 10 days ago stops here
                // whatever its segments.
                if (_booking != null && (DateTime.UtcNow - _booking.BookDate).TotalDays < MaintenanceSettings.CleaningDaysFromLastSegmentDeparture)
                {
                    Log.ForContext<OutdatedBooking>().Warning("Not ready to clean {BookingId}", GdsBookingId);
                    return;
                }
                // Because && binds tighter than ||, this reads as: has flight segments and the
                // latest departure is within the threshold, or has none and was booked within it.
                // Example: threshold 30 days, latest departure 12 days ago, so the max is later
                // than now minus 30 days and cleaning stops.
                if (_booking != null && _booking.GetSegments(context).OfType<GdsFlightSegment>().Any() &&
                    _booking.GetSegments(context).OfType<GdsFlightSegment>().Max(x => x.GetDepartureDateTimeUtc(context)) > DateTime.UtcNow.AddDays(-MaintenanceSettings.CleaningDaysFromLastSegmentDeparture) ||
                    (!_booking.GetSegments(context).OfType<GdsFlightSegment>().Any() && _booking.BookDate > DateTime.UtcNow.AddDays(-MaintenanceSettings.CleaningDaysFromLastSegmentDeparture)))
                {
                    // Logs DateTime.MinValue as the departure when the booking has no flight
                    // segments.
                    Log.ForContext<OutdatedBooking>().Warning("OutdatedBooking clean. Tried to clean booking objects with max departure segment = {MaxDepTime}; Booking = {BookingId}",
                        _booking.GetSegments(context).OfType<GdsFlightSegment>().Any() ? _booking.GetSegments(context).OfType<GdsFlightSegment>().Max(x => x.GetDepartureDateTimeUtc(context)) : DateTime.MinValue, GdsBookingId);
                    return;
                }
                Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Start cleaning {BookingId}", GdsBookingId);

                // History goes first because its queries find work items through schemeinstance
                // and taskinstance rows, which later steps delete. Rows are limited to the span
                // from the earliest instance creation to three days after the latest finish.
                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.WorkHistory, item))
                {
                    await ExecuteCleaning(@"
with instances as (select id, created, finished
	from schemeinstance si
	where si.mainitem = @bookingfullid)

DELETE FROM workhistory
 WHERE workitemid in 
 (
	select id
	from instances
 )
and timestamp >= (select min(created) from instances)
and timestamp <= (select max(finished)+interval '3 days' from instances)
", "workhistory", ct).ConfigureAwait(false);

                    // Second pass for task instances, matched by the booking ID appearing anywhere
                    // in their data text.
                    await ExecuteCleaning(@"
with instances as (
	select id, created, finished
	from taskinstance ti
	where ti.data like '%'||@bookingid||'%')

DELETE FROM workhistory
 WHERE workitemid in 
 (
	select id
	from instances
 )
and timestamp >= (select min(created) from instances)
and timestamp <= (select max(finished)+interval '3 days' from instances)

", "workhistory", ct).ConfigureAwait(false);
                Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. WorkHistory {BookingId}", GdsBookingId);
                }

                // Events are deleted before sessions, since the event deletes find their sessions
                // through historysession, and both run before the instance rows that tie sessions
                // to the booking are removed.
                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.HistorySession, item))
                {
                    await ExecuteCleaning(@"
with instances as (select id, created, finished
	from schemeinstance si
	where si.mainitem = @bookingfullid),
histSess as (
    SELECT id FROM historysession
     WHERE workitem in 
     (
	    select id
	    from instances
     )
    and start >= (select min(created) from instances)
    and finish <= (select max(finished)+interval '3 days' from instances)
)

DELETE FROM historyevent
WHERE historysession in (select * from histSess)

", "historyevent", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
with instances as (
	select id, created, finished
	from taskinstance ti
	where ti.data like '%'||@bookingid||'%'),
histSess as (
    SELECT id FROM historysession
     WHERE workitem in 
     (
	    select id
	    from instances
     )
    and start >= (select min(created) from instances)
    and finish <= (select max(finished)+interval '3 days' from instances)
)

DELETE FROM historyevent
WHERE historysession in (select * from histSess)
", "historyevent", ct).ConfigureAwait(false);
                    
                    // A session qualifies only when its start and finish both lie inside the
                    // instances' window, the finish extended by three days.
                    await ExecuteCleaning(@"
with instances as (select id, created, finished
	from schemeinstance si
	where si.mainitem = @bookingfullid)

DELETE FROM historysession
 WHERE workitem in 
 (
	select id
	from instances
 )
and start >= (select min(created) from instances)
and finish <= (select max(finished)+interval '3 days' from instances)
", "historysession", ct).ConfigureAwait(false);

                    await ExecuteCleaning(@"
with instances as (
	select id, created, finished
	from taskinstance ti
	where ti.data like '%'||@bookingid||'%')

DELETE FROM historysession
 WHERE workitem in 
 (
	select id
	from instances
 )
and start >= (select min(created) from instances)
and finish <= (select max(finished)+interval '3 days' from instances)

", "historysession", ct).ConfigureAwait(false);
                Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. WorkHistory {BookingId}", GdsBookingId);
                }
                
                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.TaskInstances, item))
                {
                    // Refuses to delete instances while WorkHistory is neither done in an earlier
                    // run nor requested now, because history rows can only be found through these
                    // instances; the throw rolls back anything already deleted in this call.
                    if ((item & OutdatedItemEnum.WorkHistory) != OutdatedItemEnum.WorkHistory && IsUnprocessedAndNeedToProcess(OutdatedItemEnum.WorkHistory, OutdatedItemEnum.WorkHistory))
                        throw new System.ArgumentException("History have to be cleared before instances");
                    // Also removes any task instance created more than two years ago, whatever
                    // booking it belongs to.
                    await ExecuteCleaning(@"
DELETE FROM taskinstance ti where ti.data like '%'||@bookingid||'%' or ti.created < now() - interval '2 year'
", "taskinstance", ct).ConfigureAwait(false);

                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. TaskInstances {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.SchemeInstances, item))
                {
                    if ((item & OutdatedItemEnum.WorkHistory) != OutdatedItemEnum.WorkHistory && IsUnprocessedAndNeedToProcess(OutdatedItemEnum.WorkHistory, OutdatedItemEnum.WorkHistory))
                        throw new System.ArgumentException("History have to be cleared before instances");
                    await ExecuteCleaning(@"
DELETE FROM schemeinstance where mainitem = @bookingfullid
", "schemeinstance", ct).ConfigureAwait(false);

                    // Scheme instances of the booking's tickets, addressed by the ticket type
                    // prefix plus ticket number; this must run before the Tickets step empties
                    // gdstickettiny.
                    await ExecuteCleaning(@"
DELETE FROM schemeinstance where mainitem in (select 'EVDEFEN.Travel.DataFabric.GdsTicket, EVDEFEN.Travel|'||ticketno from gdstickettiny where gdsbookingid= @bookingid)
", "schemeinstance", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. SchemeInstances {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.PQs, item))
                {
                    // Price quotes and ticketed values are cleared under one flag.
                    await ExecuteCleaning(@"
DELETE FROM gdspq where gdsbookingid= @bookingid
", "gdspq", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdsticketedvalue where gdsbookingid= @bookingid
", "gdsticketedvalue", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. PQs and TicketedValue {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Pricing, item))
                {
                    // Pricing rows carry no booking ID; solutions are matched on PNR, book date
                    // and GDS from the loaded booking, and prices, pricings and split pricings go
                    // before the solutions their subqueries read.
                    await ExecuteCleaning(@"
DELETE FROM gdsprice where pricingid in 
    (select id from gdspricing where solutionid in 
        (select id from gdspricingsolution s where s.pnr = @pnr and s.bookdate = @bookdate and s.gds=@gds))
", "gdsprice", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdspricing where solutionid in 
    (select id from gdspricingsolution s where s.pnr = @pnr and s.bookdate = @bookdate and s.gds=@gds)
", "gdspricing", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdspricingforsplit where solutionid in 
    (select id from gdspricingsolution s where s.pnr = @pnr and s.bookdate = @bookdate and s.gds=@gds)
", "gdspricingforsplit", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdspricingsolution s where  s.pnr = @pnr and s.bookdate = @bookdate and s.gds=@gds
", "gdspricingsolution", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Pricing {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.ScheduleChanges, item))
                {
                    await ExecuteCleaning(@"
DELETE FROM gdsschedulechange where gdsbookingid= @bookingid
", "gdsschedulechange", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdsschedulechangeex where gdsbookingid= @bookingid
", "gdsschedulechangeex", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. ScheduleChanges {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.BackodfficeBooking, item))
                {
                    // Back office bookings are keyed by the first run of seven digits in the
                    // booking's backofficeid; a booking without such a run matches nothing.
                    await ExecuteCleaning(@"
DELETE FROM backofficebooking where bookingid in 
    (select substring(backofficeid from '\d\d\d\d\d\d\d') from gdsbooking b where b.pnr = @pnr and b.bookdate = @bookdate and b.gds=@gds) 
", "backofficebooking", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Backodfficebooking {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Seats, item))
                {
                    await ExecuteCleaning(@"
DELETE FROM reservedseat where gdsbookingid= @bookingid
", "reservedseat", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdsseat where gdsbookingid= @bookingid
", "gdsseat", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Seats {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Baggage, item))
                {
                    await ExecuteCleaning(@"
DELETE FROM passengerbaggage where gdsbookingid= @bookingid
", "passengerbaggage", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Baggage {BookingId}", GdsBookingId);
                }

                // Services and OptionalService both clear gdsoptionalservice; whichever runs
                // second deletes nothing more and adds zero to the count.
                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Services, item))
                {
                    await ExecuteCleaning(@"
DELETE FROM gdsoptionalservice where gdsbookingid= @bookingid
", "gdsoptionalservice", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Services {BookingId}", GdsBookingId);
                }


                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Emd, item))
                {
                    await ExecuteCleaning(@"
DELETE FROM gdsemd where gdsbookingid= @bookingid
", "gdsemd", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. EMD {BookingId}", GdsBookingId);
                }
                
                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.RebookAndCostsChangeFacts, item))
                {
                    // Cost change facts stand alone; rebooking details are found through their
                    // facts, so they go before gdsrebookingfact.
                    await ExecuteCleaning(@"
DELETE FROM gdsbookingcostschangefact where bookingid= @bookingid
", "gdsbookingcostschangefact", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdsrebookingdetail where factid in 
    (select id from gdsrebookingfact where bookingid= @bookingid)
", "gdsrebookingdetail", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdsrebookingfact where bookingid= @bookingid
", "gdsrebookingfact", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. RebookAndCostsChangeFacts {BookingId}", GdsBookingId);
                }

                // Every segment kind of the booking is removed under one flag.
                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Segments, item))
                {
                    await ExecuteCleaning(@"
DELETE FROM gdsflightsegment where gdsbookingid= @bookingid
", "gdsflightsegment", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdsarunksegment where gdsbookingid= @bookingid
", "gdsarunksegment", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdsmiscsegment where gdsbookingid= @bookingid
", "gdsmiscsegment", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdssegmentgrouping where gdsbookingid= @bookingid
", "gdssegmentgrouping", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdshotelsegment where gdsbookingid= @bookingid
", "gdshotelsegment", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdscarsegment where gdsbookingid= @bookingid
", "gdscarsegment", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Segments {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Optimization, item))
                {
                    // Optimization rows are keyed by the type-qualified full ID, not the plain
                    // booking ID.
                    await ExecuteCleaning(@"
DELETE FROM gdsoptimization where bookingid= @bookingfullid
", "gdsoptimization", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Optimization {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.ImprovementProposalSummary, item))
                {
                    await ExecuteCleaning(@"
DELETE FROM improvementproposalsummary where bookingid= @bookingid
", "improvementproposalsummary", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. ImprovementProposalSummary {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Passengers, item))
                {
                    await ExecuteCleaning(@"
DELETE FROM gdspassenger where gdsbookingid= @bookingid
", "gdspassenger", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Passengers {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.OptionalService, item))
                {
                    await ExecuteCleaning(@"
DELETE FROM gdsoptionalservice where gdsbookingid= @bookingid
", "gdsoptionalservice", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. OptionalServices {BookingId}", GdsBookingId);
                }

                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Tickets, item))
                {
                    // Coupons and tickets are found through gdstickettiny, so that table is
                    // emptied last within the step.
                    await ExecuteCleaning(@"
DELETE FROM gdsticketcoupon where ticketno in (select ticketno from gdstickettiny where gdsbookingid= @bookingid)
", "gdsticketcoupon", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdsticket where ticketno in (select ticketno from gdstickettiny where gdsbookingid= @bookingid)
", "gdsticket", ct).ConfigureAwait(false);
                    await ExecuteCleaning(@"
DELETE FROM gdstickettiny where gdsbookingid= @bookingid
", "gdstickettiny", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Tickets and sales info {BookingId}", GdsBookingId);
                }
                
                if (IsUnprocessedAndNeedToProcess(OutdatedItemEnum.Booking, item))
                {
                    // The booking row itself goes after all its dependent rows, matched on its
                    // full ID.
                    await ExecuteCleaning(@"
DELETE FROM  gdsbooking b where b.fullid=@bookingfullid
", "gdsbooking", ct).ConfigureAwait(false);
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. Booking {BookingId}", GdsBookingId);
                }

                // Null when no step touched an existing table. Committing here makes all deletes
                // of the call visible at once; the finally block then finds no transaction to roll
                // back.
                if (_transaction != null)
                {
                    _transaction.Commit();
                    _transaction = null;
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. TransactionComitted {BookingId}", GdsBookingId);
                }

                // Requested flags are recorded even when their steps were skipped as already done
                // or found no table.
                ProcessedItems = ProcessedItems | item;

                // Example: when ProcessedItems holds every ItemsForClear flag, ~ProcessedItems has
                // none of them and the AND is zero.
                if (((~ProcessedItems) & ItemsForClear) == 0)
                {
                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking clean. !DELETED! {BookingId}", GdsBookingId);
                    IsCleaned = true;
                    Cleaned = DateTime.UtcNow;
                    // The record is deleted instead of saved, so LastProcessedDateTime is not
                    // updated.
                    if (MaintenanceSettings.DeleteCleaned)
                    {
                        Delete(context);
                        return;
                    }
                }

                LastProcessedDateTime = DateTime.UtcNow;
                // Persists flags, counts and timestamps so the next run skips the steps already
                // done.
                Save(context);
            }
            finally
            {
                // Runs on every exit: rolls back a transaction left open by a throw, and drops the
                // connection so the next call fetches DefaultDbBackend.Connection again.
                try
                {
                    if (_transaction != null)
                    {
                        _transaction.Rollback();
                        _transaction = null;
                    }
                    if (_connection != null)
                    {
                        _connection.Dispose();
                        _connection = null;
                    }
                }
                catch (System.ObjectDisposedException e)
                {
                    Log.ForContext<OutdatedBooking>().Warning(e, "ObjectDisposedException");
                }
            }
        }

        /// <summary>
        /// Answers from a cache of names read from the first connection's "Tables" schema, taking
        /// the third column of each row as the table name; after that, checks never touch the
        /// database, so a table created later is reported missing for the life of the process.
        /// </summary>
        private static bool CheckTableExistence(DbConnection conn, string tableName)
        {
            if (_tables == null)
            {
                lock (TablesLock)
                {
                    if (_tables == null)
                    {
                        using (DataTable dataTable = conn.GetSchema("Tables"))
                        {
                            _tables = new List<string>();
                            foreach (System.Data.DataRow rows in dataTable.Rows)
                            {
                                _tables.Add(rows[2].ToString());
                            }
                        }
                    }
                }
            }
            // Case-insensitive, so the lowercase names in the SQL match however the schema reports
            // them.
            var result = _tables.Any(x => x.Equals(tableName, System.StringComparison.OrdinalIgnoreCase));
            return result;
        }

        /// <summary>
        /// Runs one delete for the current booking inside the shared transaction, adds its row
        /// count to ProcessedItemsObjectsCount under tableName and returns that count. A missing
        /// table returns 0 without starting a transaction or touching the counts. Example: two
        /// workhistory statements deleting 120 and 30 rows leave workhistory at 150.
        /// </summary>
        private async Task<int> ExecuteCleaning(string sql, string tableName, CancellationToken ct)
        {
            try
            {
                // Fetched only when none is held, so all statements of a run use one connection.
                _connection ??= ObjectFabric.DefaultDbBackend.Connection;
                if (_connection.State != ConnectionState.Open)
                    await _connection.OpenAsync(ct).ConfigureAwait(false);
                if (! CheckTableExistence(_connection, tableName))
                    return 0;
                // Only the first statement of a run begins the transaction; later ones join it.
                _transaction ??= _connection.BeginTransaction();
                // All five parameters are bound on every statement whichever ones the SQL uses, so
                // _booking must be set here.
                await using (var cmd = _connection.Command(_transaction, sql)
                    .Parameter("@bookingid", GdsBookingId)
                    .Parameter("@bookingfullid", GdsBookingFullId)
                    .Parameter("@pnr", _booking.PNR)
                    .Parameter("@bookdate", _booking.BookDate)
                    .Parameter("@gds", _booking.GdsType.ToString()))
                {
                    // Zero disables the command timeout.
                    cmd.CommandTimeout = 0;
                    var objs = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                    // The getter hands back a fresh copy, so the updated dictionary is assigned
                    // back to reach the JSON column.
                    Dictionary<string, int> processedItemsObjects = ProcessedItemsObjectsCount;
                    if (processedItemsObjects.ContainsKey(tableName))
                        processedItemsObjects[tableName] += objs;
                    else
                        processedItemsObjects[tableName] = objs;
                    ProcessedItemsObjectsCount = processedItemsObjects;
                    return objs;
                }

            }
            catch (System.Exception e)
            {
                // Logs the SQL with both IDs and rethrows, so CleanObjectsAsync rolls back the
                // whole run.
                Log.ForContext<OutdatedBooking>().Error(e, "OutdatedBooking.ExecuteCleaning exception. {BookingId}, {BookingFullId}, CommandText={Sql}", GdsBookingId, GdsBookingFullId, sql);
                throw;
            }
        }

        /// <summary>
        /// Reports whether information_schema lists a table of that name, using the shared
        /// connection outside any transaction and leaving it open for Dispose or the cleaning
        /// finally block to close.
        /// </summary>
        private async Task<bool> TableExistsAsync(string tablename, CancellationToken ct)
        {
            try
            {
                _connection ??= ObjectFabric.DefaultDbBackend.Connection;
                if (_connection.State != ConnectionState.Open)
                    await _connection.OpenAsync(ct).ConfigureAwait(false);
                await using (var cmd = _connection.Command(
                    "SELECT count(*) FROM information_schema.tables WHERE table_name = @tablename")
                   .Parameter("@tablename", tablename)
                   .Parameter("@bookingid", GdsBookingId)
                   .Parameter("@bookingfullid", GdsBookingFullId))
                {
                    var ret = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
                    return Convert.ToInt32(ret) > 0;
                }
            }
            catch (System.Exception e)
            {
                Log.ForContext<OutdatedBooking>().Error(e, "OutdatedBooking.ExecuteCleaning exception");
                throw;
            }
        }


        /// <summary>
        /// Scans for bookings past the cleaning age that have no tracking record, then creates and
        /// saves one for each and returns them. Flight bookings qualify when their latest departure
        /// is older than CleaningDaysFromLastSegmentDeparture days. Bookings with no flight segment
        /// carrying a departure time qualify on book date instead, with their ID rebuilt in the key
        /// format. Each branch and the merged list are capped at CleaningBatchSize, oldest first.
        /// </summary>
        public static async Task<List<OutdatedBooking>> FindOutdatedBookingsAsync(DataContext context, CancellationToken ct, Watchdog watchdog = null)
        {


            var result = new List<OutdatedBooking>();
            ObjectFabric.GetObject<OutdatedBooking>("1", context);

            // Threshold and batch size are written into the SQL text from MaintenanceSettings; the
            // left joins filtered on o.gdsbookingid is null drop bookings already tracked, and the
            // final group by removes rows both branches return.
            var sqlstring = $@"
with oldbookings as
(
	(
		select fs.gdsbookingid, 
			'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|'||fs.gdsbookingid as fullid,
			age(max(fs.departuredatetimeutc)) as age, 
			max(fs.departuredatetimeutc) as maxdep
		from gdsflightsegment fs left outer join outdatedbooking o on o.gdsbookingid=fs.gdsbookingid
		where o.gdsbookingid is null
		group by fs.gdsbookingid
		having max(fs.departuredatetimeutc) < now() - interval '{MaintenanceSettings.CleaningDaysFromLastSegmentDeparture} days'
		order by max(fs.departuredatetimeutc)
		limit {MaintenanceSettings.CleaningBatchSize}
	)
	union
	(
		select b.pnr||'/'||to_char(b.bookdate, 'YYYY-MM-DD') ||'@'||b.gds as gdsbookingid, 
			'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|'||b.pnr||'/'||to_char(b.bookdate, 'YYYY-MM-DD') ||'@'||b.gds as fullid,
			age(bookdate) as age, 
			b.bookdate as maxdep
		from gdsbooking b left outer join outdatedbooking o on o.gdsbookingid=b.pnr||'/'||to_char(b.bookdate, 'YYYY-MM-DD') ||'@'||b.gds		
		where o.gdsbookingid is null and (select count(fs.departuredatetime) from gdsflightsegment fs where fs.gdsbookingid=b.pnr||'/'||to_char(b.bookdate, 'YYYY-MM-DD') ||'@'||b.gds )<1 
			and bookdate > DATE '1957-01-01' 
			and bookdate < now() - interval '{MaintenanceSettings.CleaningDaysFromLastSegmentDeparture} days'
		order by b.bookdate
	    limit {MaintenanceSettings.CleaningBatchSize}
	)
)

select ob.gdsbookingid, ob.fullid, ob.maxdep, ob.age
from oldbookings ob
--where ob.gdsbookingid not in (select gdsbookingid from OutdatedBooking)
group by ob.gdsbookingid, ob.fullid, ob.maxdep, ob.age
order by ob.maxdep 
limit {MaintenanceSettings.CleaningBatchSize}
";
            // The cache is switched off so the existence checks below read the database; the old
            // setting is restored in finally.
            var cache = context.CacheUse;
            context.CacheUse = CacheUseHint.DoNotUse;
            try
            {
                await using (var conn = ObjectFabric.DefaultDbBackend.Connection)
                {
                    if (conn.State != ConnectionState.Open)
                        await conn.OpenAsync(ct).ConfigureAwait(false);
                    await using (var cmd = conn.Command(sqlstring))
                    {
                        cmd.CommandTimeout = 0;
                        await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
                        {
                            // On cancellation, whatever was collected so far is returned.
                            if (ct.IsCancellationRequested)
                                return result;
                            while (await reader.ReadAsync(ct).ConfigureAwait(false))
                            {
                                // Signals the optional watchdog once per row.
                                watchdog?.Alive();
                                // Rows with a null ID or an existing tracking record are skipped.
                                var exists = reader["gdsbookingid"] == System.DBNull.Value ||
                                             (await ObjectFabric.GetObjectAsync<OutdatedBooking>(reader["gdsbookingid"].ToString(), context, false, ct).ConfigureAwait(false)) != null;
                                if (exists)
                                    continue;
                                try
                                {
                                    var booking = await ObjectFabric.GetObjectAsync<GdsBooking>(reader["gdsbookingid"].ToString(), context, false, ct).ConfigureAwait(false);
                                    // Same recency rule as CleanObjectsAsync: bookings made within
                                    // the threshold days are not recorded.
                                    if (booking != null && (DateTime.UtcNow - booking.BookDate).TotalDays < MaintenanceSettings.CleaningDaysFromLastSegmentDeparture)
                                        continue;
                                    // A null maxdep gives a null MaxDepartureDateTime.
                                    OutdatedBooking outdated = new OutdatedBooking(reader["gdsbookingid"].ToString(), reader["maxdep"] != System.DBNull.Value ? (DateTime?)reader["maxdep"] : new DateTime?());
                                    await outdated.SaveAsync(context, true, ct).ConfigureAwait(false);
                                    Log.ForContext<OutdatedBooking>().Debug("OutdatedBooking. Found clean candidate {BookingId} {MaxDepartureDateTime:g}", outdated.GdsBookingId, outdated.MaxDepartureDateTime);
                                    result.Add(outdated);
                                }
                                catch (System.Exception ex)
                                {
                                    // A failure on one row is logged and the scan goes on with the
                                    // next.
                                    Log.ForContext<OutdatedBooking>().Warning(ex, "OutdatedBooking. Exception");
                                }
                                if (ct.IsCancellationRequested)
                                    return result;
                            }
                        }
                    }
                }
            }
            catch (PostgresException pex)
            {
                // Database errors end the scan with whatever was collected; other exceptions
                // propagate.
                Log.ForContext<OutdatedBooking>().Warning(pex, "OutdatedBooking.FindOutdatedBookingsAsync PostgresException");
            }
            finally
            {
                context.CacheUse = cache;
            }
            return result;
        }

        /// <summary>
        /// Releases what a cleaning run or TableExistsAsync left behind, rolling back any
        /// uncommitted deletes before closing the connection.
        /// </summary>
        public void Dispose()
        {
            if (_transaction != null)
            {
                _transaction.Rollback();
                _transaction = null;
            }
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }
    }
}
