/*
 * Records and renders a history event for EMDs that a GDS void step did not void. RecordAsync
 * converts the status and filter EMD collections into EmdData snapshots. For each EMD it awaits
 * the issue office, the local issue date and the office's current local time, then passes those
 * arrays, the step id and the non-void conditions to FastRecord in one Data object. ShowTitle and
 * ShowDetails later read that Data back through GetData and build text only from the arrays that
 * are non-empty. AddVoidConditions writes one VoidConditions entry as tab-indented lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using MoreLinq;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidEmdNotInVoidPeriod : EVDEFEN.Processor.History.WF.HistoryItemStepBase
    {
        /// <summary>
        /// The same Id and ItemClass pair goes both to the base constructor and to every FastRecord
        /// call below.
        /// </summary>
        private const int Id = 3182;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStepGdsVoidEmdNotInVoidPeriod()
            : base(Id, ItemClass)
        {
        }

        public static async Task RecordAsync
        (
            DataContext context,
            GdsSession gdsSession,
            GdsActionStepBase step,
            IEnumerable<VoidConditions> nonVoidConditions,
            IEnumerable<GdsEmd> notToVoidFilter,
            IEnumerable<GdsEmd> notToVoidStatus,
            CancellationToken ct
        )
        {
            // Status EMDs are converted before filter EMDs, and within each group the awaited
            // context calls for one EMD finish before the next EMD starts.
            EmdData[] StatusEMDs = await ToEmdDataAsync(notToVoidStatus).ConfigureAwait(false);
            EmdData[] FilterEMDs = await ToEmdDataAsync(notToVoidFilter).ConfigureAwait(false);
            
            // Captures context and ct from RecordAsync. A null input returns null, and an empty
            // sequence also returns null rather than an empty array, so the later Length checks
            // treat a missing group and an empty group alike.
            async Task<EmdData[]> ToEmdDataAsync(IEnumerable<GdsEmd> emds)
            {
                if (emds == null)
                    return null;

                var data = new List<EmdData>();

                foreach (var x in emds)
                {
                    // The issue office can be null; VoidPeriod and PccNow then stay null, and
                    // ShowDetails skips those lines.
                    var office = await x.GetIssueOfficeAsync(context, ct).ConfigureAwait(false);

                    // PccNow is the office's local time at the moment of recording, not at
                    // display, so the details show a snapshot.
                    var item = new EmdData
                    {
                        EmdNumber = x.DisplayEmdNumber,
                        Pcc = x.Pcc,
                        Issued = await x.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false),
                        VoidPeriod = office?.VoidPeriod,
                        PccNow = office == null ? (DateTime?)null : await office.GetLocalTimeAsync(context, ct).ConfigureAwait(false)
                    };

                    data.Add(item);
                }

                return data.Count > 0 ? data.ToArray() : null;
            }

            // nonVoidConditions is materialised with ToArray so a later display does not depend on
            // the caller's sequence; null stays null.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                NonVoidConditions = nonVoidConditions?.ToArray(),
                StatusEMDs = StatusEMDs,
                FilterEMDs = FilterEMDs
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // If GetData yields null, title is null, which concatenation treats as empty, so the
            // returned text starts with ": ".
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));

            // Singular wording is used only when the four arrays together hold exactly one entry.
            // For example, one status EMD and nothing else gives 0+0+0+1 = 1. One status EMD plus
            // one non-void condition gives 2 and the plural text.
            if (data != null &&
                (data.EMDs?.Length ?? 0) + (data.NonVoidConditions?.Length ?? 0) + (data.FilterEMDs?.Length ?? 0) + (data.StatusEMDs?.Length ?? 0) == 1)
            {
                // With the total equal to one, at most one array has an entry. If that entry is a
                // non-void condition, emd is null and the EMD number is empty in the text.
                var emd = data.EMDs?.FirstOrDefault() ?? data.FilterEMDs?.FirstOrDefault() ?? data.StatusEMDs?.FirstOrDefault();
                return (title + ": EMD " + emd?.EmdNumber + " is not eligible for void.").NormalizeSpaces();
            }
            else
            {
                return title + ": EMDs are not eligible for void.";
            }
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            var info = new StringBuilder();

            // Groups EMDs by Pcc in first-seen order. Each group's void period and local time come
            // from its first EMD only, and the other EMDs of that Pcc are not consulted for them.
            if (data.EMDs?.Length > 0)
            {
                info.AppendLine(data.EMDs.Length == 1 ? "Cannot VOID EMD as the void period has expired." : "Cannot VOID EMDs as the void period has expired.");

                var pccs = data.EMDs.Select(x => x.Pcc).Distinct().ToArray();
                foreach (var officeId in pccs)
                {
                    info.AppendLine();

                    var emds = data.EMDs.Where(x => x.Pcc == officeId).ToArray();
                    var first = emds[0];

                    // Void period values other than these two print no line.
                    if (first.VoidPeriod == VoidPeriodEnum.SameDay)
                        info.AppendFormat("Void period for {0} is within same day.", officeId).AppendLine();
                    else if (first.VoidPeriod == VoidPeriodEnum.WithinOneBusinessDay)
                        info.AppendFormat("Void period for {0} is within one business day.", officeId).AppendLine();

                    if (first.PccNow.HasValue)
                        info.AppendFormat("{0} local time: {1:yyyy-MM-dd HH:mm}", officeId, first.PccNow).AppendLine();

                    foreach (var emd in emds)
                    {
                        info.Append(emd.EmdNumber);

                        if (emd.Issued.HasValue)
                        {
                            // An issue value at exactly 00:00 prints as yyyy-MM-dd. Any other time
                            // also prints hours and minutes.
                            if (emd.Issued.Value.TimeOfDay == TimeSpan.Zero)
                                info.AppendFormat(" issued: {0:yyyy-MM-dd}", emd.Issued);
                            else
                                info.AppendFormat(" issued (point of issue time): {0:yyyy-MM-dd HH:mm}", emd.Issued);
                        }

                        info.AppendLine();
                    }
                }

                info.AppendLine();
            }

            // Each condition prints an "EMD <EmdNo>" header, its AddVoidConditions lines and a
            // blank separator line.
            if (data.NonVoidConditions?.Length > 0)
            {
                foreach (var item in data.NonVoidConditions)
                {
                    info.Append("EMD ").Append(item.EmdNo).AppendLine();
                    AddVoidConditions(info, item);
                    info.AppendLine();
                }
            }

            // Status and filter blocks list only the EMD numbers, one per line, each block closed
            // by a blank line.
            if (data.StatusEMDs?.Length > 0)
            {
                info.AppendLine(data.StatusEMDs.Length == 1 ? "Unable to VOID EMD due to coupon status." : "Unable to VOID EMDs due to coupon status.");

                foreach (var emd in data.StatusEMDs)
                {
                    info.AppendLine(emd.EmdNumber);
                }

                info.AppendLine();
            }

            if (data.FilterEMDs?.Length > 0)
            {
                info.AppendLine(data.FilterEMDs.Length == 1 ? "Unable to VOID EMD because it has been filtered." : "Unable to VOID EMDs because it has been filtered.");

                foreach (var emd in data.FilterEMDs)
                {
                    info.AppendLine(emd.EmdNumber);
                }

                info.AppendLine();
            }

            // When data exists but every array is null or empty, the result is an empty string
            // rather than null.
            return info.ToString();
        }

        /// <summary>
        /// Appends tab-prefixed lines to sb and reads the members of conditions directly, so
        /// conditions must not be null. Optional parts are skipped when null or blank. The
        /// ticketing office line and the closing note are always written, even when OfficeId is
        /// null.
        /// </summary>
        public static void AddVoidConditions(StringBuilder sb, VoidConditions conditions)
        {
            if (!string.IsNullOrWhiteSpace(conditions.Reason))
            {
                sb.Append('\t').AppendLine(conditions.Reason);
            }

            if (conditions.IssueTimeLocal.HasValue)
            {
                // The padded labels keep the values in one column, and the midnight rule matches
                // the one in ShowDetails.
                if (conditions.IssueTimeLocal.Value.TimeOfDay == TimeSpan.Zero)
                    sb.Append('\t').AppendFormat("EMD was issued:       {0:yyyy-MM-dd}", conditions.IssueTimeLocal).AppendLine();
                else
                    sb.Append('\t').AppendFormat("EMD was issued:       {0:yyyy-MM-dd HH:mm}", conditions.IssueTimeLocal).AppendLine();
            }

            if (conditions.VoidWindowEndLocal.HasValue)
            {
                if (conditions.VoidWindowEndLocal.Value.TimeOfDay == TimeSpan.Zero)
                    sb.Append('\t').AppendFormat("EMD void window ends: {0:yyyy-MM-dd}", conditions.VoidWindowEndLocal).AppendLine();
                else
                    sb.Append('\t').AppendFormat("EMD void window ends: {0:yyyy-MM-dd HH:mm}", conditions.VoidWindowEndLocal).AppendLine();
            }

            if (conditions.OfficeTime.HasValue)
            {
                // The label switches from "time" to "date" when the office time falls exactly at
                // midnight.
                if (conditions.OfficeTime.Value.TimeOfDay == TimeSpan.Zero)
                    sb.Append('\t').AppendFormat("Current office date:     {0:yyyy-MM-dd}", conditions.OfficeTime).AppendLine();
                else
                    sb.Append('\t').AppendFormat("Current office time:     {0:yyyy-MM-dd HH:mm}", conditions.OfficeTime).AppendLine();
            }
            
            sb.Append('\t').Append("Ticketing office:        ").AppendLine(conditions.OfficeId);

            if (conditions.OfficeVoidPeriod.HasValue)
                sb.Append('\t').Append("Office void period:      ").AppendLine(VoidPeriodEnumHelper.ToHumanString(conditions.OfficeVoidPeriod.Value));

            // Calendar types other than these two add no line.
            if (conditions.UsedCalendarType == UsedCalendarTypeEnum.OfficeCalendar)
                sb.Append('\t').AppendLine("The office calendar is used.");
            else if (conditions.UsedCalendarType == UsedCalendarTypeEnum.CountryCalendar)
                sb.Append('\t').AppendLine("The country calendar is used.");

            sb.Append('\t').AppendLine("All times are local for ticketing office.");
        }

        /// <summary>
        /// A per-EMD snapshot taken at recording time. Every time and period value is nullable
        /// because the office or issue date lookups may yield nothing.
        /// </summary>
        public class EmdData
        {
            public string EmdNumber { get; set; }

            public string Pcc { get; set; }

            public DateTime? Issued { get; set; }

            public DateTime? PccNow { get; set; }

            public VoidPeriodEnum? VoidPeriod { get; set; }
        }

        /// <summary>
        /// Event payload. StepId comes from DataBase and is set in RecordAsync, while EMDs is read
        /// by ShowTitle and ShowDetails alongside the other three arrays.
        /// </summary>
        public class Data
            : EVDEFEN.Processor.History.WF.HistoryItemStepBase.DataBase
        {
            public EmdData[] EMDs { get; set; }

            public VoidConditions[] NonVoidConditions { get; set; }

            public EmdData[] StatusEMDs { get; set; }

            public EmdData[] FilterEMDs { get; set; }
        }
    }
}
