/*
 * Updates the ticketing (TK) element of a GDS booking to a computed date and records the outcome
 * in the booking history. The target date comes from the explicit DateTime if set, otherwise from
 * UpdateTkDateType: the PCC home city's current date, the departure date, or the booking's
 * ticketing time limit, each shifted by Days where applicable. The date is then capped at one day
 * before the earliest real flight segment's departure. Free text and office are filled as
 * templates from the work item's objects before the update request goes to the session, and the
 * result maps to Done, Rejected or Postponed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsUpdateTkElementAction : GdsActionBase
    {
        public GdsUpdateTkElementAction(
            UpdateTkDateTypeEnum updateTkDateType,
            int days,
            bool skipIfTicketed = true,
            DateTime? dateTime = null,
            TimeSpan? time = null) : base(typeof(ActionResultAnswer), false, "Update TK element")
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
        public string FreeText { get; set; }
        public string Office { get; set; }
        public int? QueueNumber { get; set; }
        public bool OverrideData { get; set; }

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData,
                    GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // An already ticketed booking is left alone when SkipIfTicketed is set; Rejected marks
            // this as a final outcome, unlike the retryable Postponed paths below.
            if ((SkipIfTicketed) && (book.Ticketed != null))
            {
                await HistoryItemBookingTicketed.RecordAsync(context, book, ct).ConfigureAwait(false);

                return ActionStateEnum.Rejected;
            }

            // An explicit DateTime bypasses the UpdateTkDateType calculation entirely, but the
            // Time override and the departure cap below still apply to it.
            DateTime? date = DateTime;

            var segments = book.GetRealFlightSegments(context, false);

            if (date == null)
            {
                switch (UpdateTkDateType)
                {
                    case UpdateTkDateTypeEnum.FromCurrentDate:
                        var info = await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);

                        // Any null along this chain (no PCC info, no home city) leaves date null,
                        // which the check after the switch turns into Postponed. The result is
                        // midnight of the home city's day plus Days.
                        date = info?.HomeCity(context)?.Now(context).Date.AddDays(Days);
                        break;
                    case UpdateTkDateTypeEnum.DaysBeforeDeparture:
                        if (book.DepartureLocalTime.HasValue)
                        {
                            // Here Days is added before truncating to the date, so a departure at
                            // 14:30 with Days = -3 gives midnight three days earlier.
                            date = book.DepartureLocalTime!.Value.AddDays(Days).Date;
                        }
                        else if (!segments.Any())
                        {
                            // With no departure time and no segments there is nothing to derive a
                            // date from, so the action is retried later.
                            await HistoryItemProblemFindDepartureDate.RecordAsync(context, segments, ct).ConfigureAwait(false);

                            return ActionStateEnum.Postponed;
                        } 
                        else
                        {
                            // The earliest segment is chosen by UTC departure, but its
                            // DepartureDateTime is used as is, without truncation to midnight.
                            date = segments.OrderBy(x => x.GetDepartureDateTimeUtc(context)).First().DepartureDateTime.AddDays(Days);
                        }
                        break;
                    case UpdateTkDateTypeEnum.Ttl:
                        date = book.TicketingTimeLimit;
                        break;
                }
            }

            if (date == null)
            {
                await HistoryItemProblemTkDateCalculation.RecordAsync(context, this, book, ct).ConfigureAwait(false);
                
                return ActionStateEnum.Postponed;
            }
            else
            {
                // Time replaces the time of day of whatever date was computed.
                if (Time != null)
                    date = date.Value.Date + Time.Value;

                if (segments.Any())
                {
                    // Despite its name, maxDt is the earliest segment departure, which serves as
                    // the upper limit.
                    var maxDt = segments.OrderBy(x => x.GetDepartureDateTimeUtc(context)).First().DepartureDateTime;

                    // Cap example: if the earliest departure is at 10:00 on day D and the computed
                    // date is D at 12:00, it becomes D-1 at 10:00. An earlier date is left
                    // unchanged.
                    if (date > maxDt.AddDays(-1))
                    {
                        date = maxDt.AddDays(-1);
                    }
                }
            }

            var wi = resultData?.WorkItem;
            var dataObjects = wi == null ? null : await wi.GetAllObjectsAsync(context, ct).ConfigureAwait(false);

            string freeText = null, office = null;

            // Without a work item, FreeText and Office are not sent at all, even when they are
            // set, because their templates cannot be filled.
            if (dataObjects != null)
            {
                if (FreeText != null)
                    freeText = await FreeText.FillTemplateStringAsync(context, dataObjects, ct).ConfigureAwait(false);

                if (Office != null)
                    office = await Office.FillTemplateStringAsync(context, dataObjects, ct).ConfigureAwait(false);
            }

            // A false result from the session counts as retryable, so the action ends as Postponed
            // after recording the problem.
            if (await session.UpdateTkElementAsync(context, book, 
                new TkElementUpdate(date.Value)
                {
                    FreeText = freeText,
                    Office = office,
                    QueueNumber = QueueNumber,
                    OverrideData = OverrideData
                }, 
                ct).ConfigureAwait(false))
            {
                await HistoryItemTkElementModified.RecordAsync(context, session, this, ct).ConfigureAwait(false);

                return ActionStateEnum.Done;
            }

            await HistoryItemTkElementModificationProblem.RecordAsync(context, session, this, ct).ConfigureAwait(false);

            return ActionStateEnum.Postponed;
        }
    }
}
