/*
 * Computes a date for a booking's TK element and sends it to the GDS through the session. The date
 * is the explicit DateTime property if set. Otherwise UpdateTkDateType picks it: days from the
 * first departure, days from today in the current PCC's home city, or the booking's ticketing time
 * limit. Next it is optionally set to a fixed time of day and capped at one day before the
 * earliest real flight. It is then sent with free text and office strings filled as templates from
 * the work item's objects. Each outcome writes a history item.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.Ddl;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsUpdateTkElementAction : GdsActionBase
    {
        public GdsUpdateTkElementAction(UpdateTkDateTypeEnum updateTkDateType, int days, bool skipIfTicketed = true, DateTime? dateTime = default, TimeSpan? time = default)
            : base(typeof(ActionResultAnswer), false, "Update TK element")
        {
            UpdateTkDateType = updateTkDateType;
            Days = days;
            SkipIfTicketed = skipIfTicketed;
            DateTime = dateTime;
            Time = time;
        }

        public override bool HasProperties => true;

        public UpdateTkDateTypeEnum UpdateTkDateType { get; set; }
        public int Days { get; set; }
        public DateTime? DateTime { get; set; }
        public TimeSpan? Time { get; set; }
        public bool SkipIfTicketed { get; set; }
        public string? FreeText { get; set; }
        public string? Office { get; set; }
        public int? QueueNumber { get; set; }
        public bool OverrideData { get; set; }

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, Gds.GdsSession session, DataContext context, CancellationToken ct)
        {
            // Already ticketed bookings end with Done when SkipIfTicketed is on, which is the
            // constructor default.
            var skip = SkipIfTicketed && book.Ticketed is not null;
            if (skip)
            {
                HistoryItemBookingTicketed.Record(context, book);
                return ActionStateEnum.Done;
            }

            var ttl = DateTime;
            var fltSegs = book.GetRealFlightSegments(context);

            // An explicit DateTime bypasses the date-type calculation entirely.
            if (ttl is null)
            {
                switch (UpdateTkDateType)
                {
                    case UpdateTkDateTypeEnum.DaysBeforeDeparture:
                        var firstDepartureLocalTime = book.DepartureLocalTime;

                        // Example: departure local time 10 June 14:30 with Days = -3 gives 7 June
                        // at midnight; without a booking departure time, the earliest flight by
                        // UTC departure is used and its time of day is kept.
                        if (firstDepartureLocalTime is not null)
                            ttl = firstDepartureLocalTime.Value.AddDays(Days).Date;
                        else
                        {
                            if (!fltSegs.Any())
                            {
                                HistoryItemProblemFindDepartureDate.Record(context, fltSegs);

                                return ActionStateEnum.Error;
                            }
                            var firstFlight = fltSegs.OrderBy(x => x.GetDepartureDateTimeUtc(context)).First();
                            ttl = firstFlight.DepartureDateTime.AddDays(Days);
                        }
                        break;

                    case UpdateTkDateTypeEnum.FromCurrentDate:
                        var pccInfo = await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);
                        // Uses the current local date in the PCC's home city; missing PCC info or
                        // home city leaves ttl null, which fails below.
                        ttl = pccInfo?.HomeCity(context)?.Now(context).AddDays(Days).Date;
                        break;

                    case UpdateTkDateTypeEnum.Ttl:
                        ttl = book.TicketingTimeLimit;
                        break;
                }
            }

            // Also reached when UpdateTkDateType matches none of the cases above.
            if (ttl is null)
            {
                HistoryItemProblemTkDateCalculation.Record(context, this, book);
                return ActionStateEnum.Error;
            }


            // Replaces the time of day, e.g. 7 June 00:00 with Time 18:00 becomes 7 June 18:00.
            if (Time is not null)
                ttl = ttl.Value.Date + Time;

            // This needs at least one real flight segment; with none, the step records a
            // problem and fails.
            if (!fltSegs.Any())
            {
                HistoryItemProblemFindDepartureDate.Record(context, fltSegs);
                return ActionStateEnum.Error;
            }
            var firstFlt = fltSegs.OrderBy(x => x.GetDepartureDateTimeUtc(context)).First();
            var firstFltDateTime = firstFlt.DepartureDateTime;
            // Caps the date at one day before the earliest departure, e.g. first flight 10 June
            // 08:00 and computed 12 June 00:00 gives 9 June 08:00; this cap can override the Time
            // applied above.
            if (ttl > firstFltDateTime.AddDays(-1))
            {
                ttl = firstFltDateTime.AddDays(-1);
            }

            // Templates are filled only when the result carries a work item; without one, FreeText
            // and Office go out as null even if configured.
            var wit = resultData?.WorkItem;
            var fillData = wit is null ? null : await wit.GetAllObjectsAsync(context, ct);
            string? freeText = null, office = null;

            if (fillData is not null)
            {
                if (FreeText is not null)
                    freeText = await FreeText.FillTemplateStringAsync(context, fillData, ct).ConfigureAwait(false);

                if (Office is not null)
                    office = await Office.FillTemplateStringAsync(context, fillData, ct).ConfigureAwait(false);
            }

            var update = new TkElementUpdate(ttl.Value)
            {
                FreeText = freeText,
                Office = office,
                QueueNumber = QueueNumber,
                OverrideData = OverrideData
            };

            // On failure only a problem history item is recorded; no error details are attached to
            // resultData.
            if (await session.UpdateTkElementAsync(context, book, update, ct).ConfigureAwait(false))
            {
                HistoryItemTkElementModified.Record(context, session, this);
                return ActionStateEnum.Success;
            }

            HistoryItemTkElementModificationProblem.Record(context, session, this);
            return ActionStateEnum.Error;
        }
    }
}
