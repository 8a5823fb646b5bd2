/*
 * Adds a future-dated retention segment to a GDS booking unless a similar one already exists. It
 * asks the session for the target date and takes the city code from the office's home city or the
 * booking's destination. It then reads the booking's misc segments and, still returning Success,
 * skips the add when a live future segment already covers it. Otherwise it either reports a dry
 * run or writes and commits the segment, re-reads the booking and records the outcome.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using EVDEFEN.Processor.Actions;
using BrivoLio;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BelbeRix;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsAddRetentionSegmentAction : GdsActionBase
    {
        private const int MaxSabreDateOffset = 180;

        /// <summary>
        /// Callers supply only the days, the counting base and the text; every flag defaults to off
        /// and the minimum days after travel end defaults to 1.
        /// </summary>
        public GdsAddRetentionSegmentAction(int days, CountDaysFromEnum countFrom, string text) : base(typeof(ActionResultAnswer), false, "Add retention segment")
        {
            Days = days;
            FreeText = text;
            CountDaysFrom = countFrom;
            DoNotAddIfExistsWithLaterDate = false;
            DoNotAddIfExistsWithLSameText = false;
            UseCryptic = false;
            UseDestinationAsCityCode = false;
            MinimumDaysAfterTravelEnd = 1;
            MaximumPossibleDate = false;
        }

        public bool DoNotAddIfExistsWithLaterDate { get; set; }
        public bool DoNotAddIfExistsWithLSameText { get; set; }
        public int Days { get; set; }
        public string FreeText { get; set; }
        public CountDaysFromEnum CountDaysFrom { get; set; }
        public bool UseCryptic { get; set; }
        public bool UseDestinationAsCityCode { get; set; }
        public int MinimumDaysAfterTravelEnd { get; set; }
        public bool MaximumPossibleDate { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // With MaximumPossibleDate set, null is passed instead of Days. The result's second
            // item is used as the note text in later history events.
            var retentionDate = await session.CalculateRetentionSegmentDateAsync(context, book, CountDaysFrom == CountDaysFromEnum.LastTravelDate, MaximumPossibleDate ? (int?)null : Days, MinimumDaysAfterTravelEnd, ct).ConfigureAwait(false);
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, session.CurrentPCC, false, ct).ConfigureAwait(false);
            // Segment dates are turned into this city's local time for the later-date comparison;
            // without an office or city they are compared as UTC dates.
            var homeCity = office == null ? null : await office.HomeCityAsync(context, ct).ConfigureAwait(false);
            var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, session.CurrentPCC, false, ct).ConfigureAwait(false);
            string cityCode = officeInfo?.HomeCityCode;
            // The destination replaces the office's home city only when the flag is on and the
            // booking has a destination; otherwise cityCode may stay null.
            if (this.UseDestinationAsCityCode && !string.IsNullOrWhiteSpace(book.DestinationCode))
            {
                cityCode = book.DestinationCode;
            }
            var allRetentionSegs = (await book.GetSegmentsAsync(context, ct, true).ConfigureAwait(false))
                .OfType<GdsMiscSegment>().ToArray();

            // Don't add existed date in the past or without date or by another city code
            if (allRetentionSegs.Any(seg => !seg.IsMissed && (!seg.Date.HasValue || seg.Date > UnitTestHelpers.UtcNow) && seg.Date >= retentionDate.RetentionDate.Date
                && ((string.IsNullOrWhiteSpace(seg.Text) && string.IsNullOrWhiteSpace(FreeText)) || (seg.Text != null && seg.Text.Equals(FreeText, StringComparison.OrdinalIgnoreCase)))
                && (cityCode == seg.PlaceCode)))
            {
                await HistoryAddRetentionSegmentResult.RecordAsync(context, session, FreeText, retentionDate.RetentionDate.Date, false, $"Retention segment was not added due to the existence of another retention segment with the same text, city code and date.", ct).ConfigureAwait(false);
                return ActionStateEnum.Success;
            }

            // Because && binds tighter than ||, a live future or undated segment is caught if any
            // one of these holds: the later-date flag is on and its local date is on or after the
            // target; its text equals FreeText, which for Amadeus is also tried after trimming
            // asterisks and spaces so "*HOLD*" matches "HOLD"; or both texts are blank. City code
            // plays no part here.
            var retentionSegs = allRetentionSegs.Where(seg => !seg.IsMissed && (!seg.Date.HasValue || seg.Date.Value > UnitTestHelpers.UtcNow) &&
                (DoNotAddIfExistsWithLaterDate && seg.Date.HasValue && (homeCity?.UtcToLocalTime(context, seg.Date.Value) ?? seg.Date.Value).Date >= retentionDate.RetentionDate ||
                      (!string.IsNullOrWhiteSpace(seg.Text) && !string.IsNullOrWhiteSpace(FreeText) && (seg.Text.Equals(FreeText, StringComparison.OrdinalIgnoreCase) || (session.GDSType == GdsEnum.Amadeus && seg.Text.Trim(new[] { '*', ' ' }).Equals(FreeText, StringComparison.OrdinalIgnoreCase)))) ||
                      (string.IsNullOrWhiteSpace(FreeText) && string.IsNullOrWhiteSpace(seg.Text))));
            if (retentionSegs.Any())
            {
                await HistoryAddRetentionSegmentResult.RecordAsync(context, session,FreeText, retentionDate.RetentionDate, false, $"Retention segment was not added due to the existence of another retention segment with the same text or later date.", ct).ConfigureAwait(false);
                return ActionStateEnum.Success;
            }

            // The dry run comes after the duplicate checks, so it reports only a segment that
            // would really be written. It returns Complete_NoChanges, not Success.
            if (DryRun)
            {
                await HistoryItemAddRetentionSegmentDryRun.RecordAsync(context, session, UseDestinationAsCityCode, retentionDate.RetentionDate, FreeText, UseCryptic, retentionDate.Item2, ct).ConfigureAwait(false);
                return ActionStateEnum.Complete_NoChanges;
            }

            // This is the latest date among dated live segments that pass a looser test: with the
            // later-date flag on, every such segment counts, and otherwise the text rules above
            // apply. Max over nullable dates gives null when none qualify, and the value is handed
            // to the session.
            var doNotAddLaterThan = allRetentionSegs.Where(seg => !seg.IsMissed && (!seg.Date.HasValue || seg.Date.Value > UnitTestHelpers.UtcNow) &&
                      (DoNotAddIfExistsWithLaterDate || (!string.IsNullOrWhiteSpace(seg.Text) && !string.IsNullOrWhiteSpace(FreeText) && (seg.Text.Equals(FreeText, StringComparison.OrdinalIgnoreCase) || (session.GDSType == GdsEnum.Amadeus && seg.Text.Trim(new[] { '*', ' ' }).Equals(FreeText, StringComparison.OrdinalIgnoreCase)))) ||
                      (string.IsNullOrWhiteSpace(FreeText) && string.IsNullOrWhiteSpace(seg.Text))) && seg.Date.HasValue).Max(seg => seg.Date);
            var retentionResult = await session.AddRetentionSegmentAndCommitAsync(context, book, this.UseDestinationAsCityCode, retentionDate.RetentionDate, FreeText, this.UseCryptic, doNotAddLaterThan, ct).ConfigureAwait(false);

            if (retentionResult.IsOk)
            {
                // The booking is re-read after a successful commit and before the history record
                // is written.
                await session.ReReadAsync(context, book, ct).ConfigureAwait(false);

                // The session's new date and note, when present, take precedence over the
                // calculated ones.
                await HistoryAddRetentionSegmentResult.RecordAsync(context, session, FreeText, retentionResult.NewDate ?? retentionDate.RetentionDate, true,retentionResult.Note ?? retentionDate.Item2, ct).ConfigureAwait(false);
                return ActionStateEnum.Success;
            }
            else
            {
                // On failure, the calculated date is recorded together with the session's last
                // command error.
                await HistoryAddRetentionSegmentError.RecordAsync(context, session, FreeText, retentionDate.RetentionDate, session.LastCommandError, retentionResult.Note ?? retentionDate.Item2, ct).ConfigureAwait(false);
                return ActionStateEnum.Fatal;
            }
        }
    }
}
