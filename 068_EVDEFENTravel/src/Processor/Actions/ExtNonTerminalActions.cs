using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Expressions;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Add a numeric IATA number in ARC Reservation Codes. 
    /// </summary>
    public class GdsAddCustomerNumberAction : GdsActionWithEndBase
    {
        public GdsAddCustomerNumberAction()
            :base(typeof(ActionResultAnswer), GdsActionEndEnum.None, GlobalStrings.GdsAddCustomerNumberAction_DisplayName)
        {
        }

        public GdsAddCustomerNumberAction(string customerAccountNumber, GdsActionEndEnum actionEnd)
            : base(typeof(ActionResultAnswer), actionEnd, GlobalStrings.GdsAddCustomerNumberAction_DisplayName)
        {
            CustomerNumber = customerAccountNumber;
        }

        /// <summary>
        /// In Apollo, to add a customer number, use the following cryptic COMMAND:
        /// <para>YN*IATA-AGENCYNUMBER</para>
        /// </summary>
        /// <example>YN*IATA-123456798 adds customer number to the booking.</example>
        /// <remarks>https://support.travelport.com/webhelp/galileo/Content/Fares_and_Pricing_Quick_Entries/Customer_Number_Quick_Entry_for_Apollo.htm</remarks>
        public string CustomerNumber { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var workItem = resultData.WorkItem;

            // A blank or whitespace-only number is treated as missing. It is recorded as a
            // no-number error and never sent to the session.
            if (!String.IsNullOrWhiteSpace(CustomerNumber))
            {
                // ActionEnd is passed through so the write can end the booking in the way the
                // action was configured for.
                var writeResult = await session.WriteCustomerNumberAsync(context, book, CustomerNumber, ActionEnd, ct).ConfigureAwait(false);
                if (writeResult.OK)
                {
                    // Success only records history and waits for events; the work item is not
                    // advanced here.
                    HistoryItemAddCustomerNumberResult.Record(context, session, this);
                    return ActionStateEnum.WaitingForEvents;
                }
                else
                {
                    // Errors from the write result are merged with the session's last command
                    // error, so the history shows the GDS response.
                    var history = HistoryItemAddCustomerNumberError.Record(context, session, this, writeResult.PrepareErrors(session.LastCommandError));
                    await workItem.ErrorAsync(context, history).ConfigureAwait(false);
                }
            }
            else
            {
                var history = HistoryItemAddCustomerNumberNoNumber.Record(context, session, this);
                await workItem.ErrorAsync(context, history).ConfigureAwait(false);
            }
            return ActionStateEnum.Error;
        }
    }

    public class GdsAddRetentionSegmentAction : GdsActionBase
    {
        /// <summary>
        /// Upper bound on the date offset for Sabre. It is not read in this method.
        /// </summary>
        private const int MaxSabreDateOffset = 180;

        public GdsAddRetentionSegmentAction(int days, CountDaysFromEnum countFrom, string text)
            : base(typeof(ActionResultAnswer), false, "Add retention segment")
        {
            Days = days;

            FreeText = text;
            CountDaysFrom = countFrom;

            // All duplicate-check flags start off, and the minimum gap after travel end is one
            // day.
            DoNotAddIfExistsWithLaterDate = false;
            DoNotAddIfExistsWithLSameText = false;
            UseCryptic = false;
            UseDestinationAsCityCode = false;
            MinimumDaysAfterTravelEnd = 1;
            MaximumPossibleDate = false;
        }

        /// <summary>
        /// Set to true to prevent the retention segment being added 
        /// if it exists with the same text but has a later date.
        /// </summary>
        public bool DoNotAddIfExistsWithLaterDate { get; set; }

        /// <summary>
        /// Set to true to prevent the retention segment being added 
        /// if there is already a retention segment with the same text.
        /// </summary>
        public bool DoNotAddIfExistsWithLSameText { get; set; }

        /// <summary>
        /// Number of days from the current time or from the end of travel, 
        /// from where to count the new retention date.
        /// </summary>
        public int Days { get; set; }

        /// <summary>
        /// Free text to insert in the retention segment. 
        /// </summary>
        public string FreeText { get; set; }

        /// <summary>
        /// Change this to specify how the number of days should be counted - from now or from the end of travel.
        /// </summary>
        public CountDaysFromEnum CountDaysFrom { get; set; }

        /// <summary>
        /// If true, the ZENBEVIA line in the retention segment will begin with a specific garbage string, 
        /// called the 'ZENBEVIA cryptic' - with the effect of not printing that line on ticket, 
        /// preventing it from ending the pager reminder string.
        /// </summary>
        public bool UseCryptic { get; set; }

        /// <summary>
        /// If true, the city code in the retention segment will be taken from the Destination tag of the booking, 
        /// if that is supplied. If false, the city code is taken from the home office city code.
        /// </summary>
        public bool UseDestinationAsCityCode { get; set; }

        /// <summary>
        /// Use this setting to prevent situations such as the added retention segment be earlier than the latest exchage date.
        /// </summary>
        public int MinimumDaysAfterTravelEnd { get; set; }

        public bool MaximumPossibleDate { get; set; }

        public override bool HasProperties { get; } = true;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // With MaximumPossibleDate set, a null day count is passed instead of Days, and the
            // session picks the date itself. retentionDate.Value is used below without a null
            // check, so this call is expected always to yield a date.
            var retentionDate = await session.CalculateRetentionSegmentDateAsync(
                context, book, CountDaysFrom == CountDaysFromEnum.LastTravelDate, MaximumPossibleDate ? default(int?) : Days,
                MinimumDaysAfterTravelEnd, ct).ConfigureAwait(false);

            // The office is looked up twice. This copy is used only to get the home city, whose
            // time zone converts segment dates to local dates in the later-date check.
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, session.CurrentPCC, false, ct).ConfigureAwait(false);
            var homeCity = await office.HomeCityAsync(context, ct).ConfigureAwait(false);

            var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, session.CurrentPCC, false, ct).ConfigureAwait(false);
            // The home office city is the default. The destination replaces it only when that
            // option is on and the booking has a non-blank destination code.
            string cityCode = officeInfo.HomeCityCode;
            if (UseDestinationAsCityCode)
            {
                if (!String.IsNullOrWhiteSpace(book.DestinationCode))
                    cityCode = book.DestinationCode;
            }
            // Every misc segment is considered a retention segment. Each of the filters below
            // skips missed segments and segments dated in the past; undated segments count as
            // future.
            var allRetentionSegs = book.GetSegments(context).OfType<GdsMiscSegment>().ToArray();
            // Exact duplicate check. It needs the same text (case-insensitive, or both blank), the
            // same city code, and a date on or after the target date. An undated segment never
            // matches here because its date comparison is null.
            if (allRetentionSegs.Any(seg => !seg.IsMissed
                && (seg.Date == null || seg.Date > UnitTestHelpers.UtcNow)
                && (String.IsNullOrWhiteSpace(seg.Text) && String.IsNullOrWhiteSpace(FreeText) || seg.Text != null && seg.Text.Equals(FreeText, StringComparison.OrdinalIgnoreCase))
                && cityCode == seg.PlaceCode && (seg.Date?.Date >= retentionDate.Value.Date)))
            {
                HistoryAddRetentionSegmentResult.Record(context, session, FreeText, retentionDate.Value.Date, false, "Retention segment was not added due to the existence of another retention segment with the same text, city code and date.");
                return ActionStateEnum.WaitingForEvents;
            }

            // Broader check, using the same city-independent text rules as the duplicate check. A
            // segment blocks the add when its text matches, or, if DoNotAddIfExistsWithLaterDate
            // is set, when its local date is on or after the target. For Sabre, surrounding spaces
            // and asterisks are trimmed before comparing, so " *HOLD* " matches "HOLD".
            var retentionSegs = allRetentionSegs.Where(seg => !seg.IsMissed
                && (seg.Date == null || seg.Date > UnitTestHelpers.UtcNow)
                && (DoNotAddIfExistsWithLaterDate && seg.Date != null && homeCity.UtcToLocalTime(context, seg.Date.Value).Date >= retentionDate.Value
                    || !String.IsNullOrWhiteSpace(seg.Text) && !String.IsNullOrWhiteSpace(FreeText) && (seg.Text.Equals(FreeText, StringComparison.OrdinalIgnoreCase) || session.GDSType == GdsEnum.Sabre && seg.Text.Trim(' ', '*').Equals(FreeText, StringComparison.OrdinalIgnoreCase))
                    || String.IsNullOrWhiteSpace(FreeText) && String.IsNullOrWhiteSpace(seg.Text)));

            if (retentionSegs.Any())
            {
                HistoryAddRetentionSegmentResult.Record(context, session, FreeText, retentionDate.Value, false, "Retention segment was not added due to the existence of another retention segment with the same text or later date.");
                return ActionStateEnum.WaitingForEvents;
            }

            // The dry run comes after both duplicate checks, so a dry run reports a skip only when
            // a real run would have tried to add the segment.
            if (DryRun)
            {
                HistoryItemAddRetentionSegmentDryRun.Record(context, session, UseDestinationAsCityCode, retentionDate.Value, FreeText, UseCryptic, retentionDate.Note);
                return ActionStateEnum.DryRunSkip;
            }

            // Latest date among the matching segments, passed on as a limit to the add. It is null
            // when no dated segment matches, because Max over nullable dates returns null for an
            // empty set.
            var doNotAddLaterThan = allRetentionSegs.Where(seg => !seg.IsMissed
            && (seg.Date == null || seg.Date > UnitTestHelpers.UtcNow)
            && (DoNotAddIfExistsWithLaterDate || !String.IsNullOrWhiteSpace(seg.Text) && !String.IsNullOrWhiteSpace(FreeText) && (seg.Text.Equals(FreeText, StringComparison.OrdinalIgnoreCase) || session.GDSType == GdsEnum.Sabre && seg.Text.Trim(' ', '*').Equals(FreeText, StringComparison.OrdinalIgnoreCase)) || String.IsNullOrWhiteSpace(FreeText) && String.IsNullOrWhiteSpace(seg.Text))
            && seg.Date != null).Max(seg => seg.Date);

            var retentionResult = await session.AddRetentionSegmentAndCommitAsync(context, book, UseDestinationAsCityCode, retentionDate.Value, FreeText, UseCryptic, doNotAddLaterThan, ct).ConfigureAwait(false);

            if (retentionResult.IsOk)
            {
                // The booking is re-read after the commit so later actions see the new segment.
                // The date recorded is the one the session actually used, if it returned one.
                await session.ReReadAsync(context, book, ct, GdsBookingPartEnum.None).ConfigureAwait(false);
                HistoryAddRetentionSegmentResult.Record(context, session, FreeText, retentionResult.NewDate ?? retentionDate.Value, true, retentionResult.Note ?? retentionDate.Note);
                return ActionStateEnum.WaitingForEvents;
            }
            else
            {
                HistoryAddRetentionSegmentError.Record(context, session, FreeText, retentionDate.Value, session.LastCommandError, retentionResult.Note ?? retentionDate.Note);
                return ActionStateEnum.Error;
            }
        }
    }
}
