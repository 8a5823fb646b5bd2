/*
 * Records a full route comparison for the route-changes condition. It keeps the compared parameter
 * set, every reservation segment, the base segments, the differences found and whether the
 * original route served as the base. ShowDetails prints these as sections in that order:
 * parameters, comparison results, reservation segments, then base segments. AppendCompareResults
 * is public and static so that HistoryItemHasRouteChangesConditionFalse formats its differences
 * with the same code.
 */
using System;
using System.Text;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasRouteChangesConditionResult : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            public ComparedCouponParametersEnum ComparedParameters { get; set; }

            public GdsFlightSegment[] AllSegments { get; set; }

            public GdsTinyFlightSegment[] BaseSegments { get; set; }

            public HasRouteChangesCondition.Difference[] Results { get; set; }
            
            /// <summary>
            /// Only switches the title wording between the original and the previous route.
            /// </summary>
            public bool UseOriginalSegments { get; set; }
        }

        private const int Id = 7083; // HasRouteChangesCondition
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasRouteChangesConditionResult()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// awaitedFails is stored as Results and is what AppendCompareResults later prints.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, HasRouteChangesCondition condition, GdsFlightSegment[] allSegments, GdsTinyFlightSegment[] baseSegments, HasRouteChangesCondition.Difference[] awaitedFails)
        {
            FastRecord(context,
                       Id,
                       ItemClass,
                       gdsSession,
                       new Data
                       {
                           ConditionId = condition.Id,
                           ComparedParameters = condition.ComparedParameters,
                           AllSegments = allSegments,
                           BaseSegments = baseSegments,
                           Results = awaitedFails,
                           UseOriginalSegments = condition.UseOriginalSegments
                       });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Missing data and a false flag both give the "previous one" wording.
            return data?.UseOriginalSegments == true ? "Comparing current route with original one." : "Comparing current route with previous one.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();
            sb.AppendLine("Checked parameters:");
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.AppendLine("\tundefined.");
            else
            {
                // Same flag listing as the false-result item: each declared value other than All
                // and Undefined whose bits are all in ComparedParameters gets its own line.
                foreach (ComparedCouponParametersEnum val in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                {
                    if (val == ComparedCouponParametersEnum.All || val == ComparedCouponParametersEnum.Undefined)
                        continue;

                    if ((val & data.ComparedParameters) != val)
                        continue;

                    sb.Append("\t- ");
                    sb.AppendLine(ComparedCouponParametersEnumHelper.DifferencesToHumanString(val, ", "));
                }
            }

            sb.AppendLine("Comparison results:");
            AppendCompareResults(data.Results, sb);

            sb.AppendLine();

            sb.AppendLine("Reservation flights segments:");
            // Null and empty arrays both print the "No segments." placeholder.
            if (data.AllSegments is { Length: > 0 })
            {
                foreach (var segment in data.AllSegments)
                {
                    sb.AppendLine(segment.ToHumanString(false));
                }
            }
            else
            {
                sb.AppendLine("No segments.");
            }

            sb.AppendLine();

            sb.AppendLine("Base segments:");
            // Same null-or-empty handling as the reservation segments above.
            if (data.BaseSegments is { Length: > 0 })
            {
                foreach (var segment in data.BaseSegments)
                {
                    sb.AppendLine(segment.ToHumanString(false));
                }
            }
            else
            {
                sb.AppendLine("No base segments.");
            }

            return sb.ToString();
        }

        /// <summary>
        /// For each difference this writes the base segment, then the current side, then the
        /// differing parameters or "No differences.", and ends with a blank line. Null or empty
        /// results print only " everything matches." on its own line.
        /// </summary>
        public static void AppendCompareResults(HasRouteChangesCondition.Difference[] results, StringBuilder sb)
        {
            if (results is { Length: > 0 })
            {
                foreach (var difference in results)
                {
                    sb.AppendFormat("\tBase segment:  {0}\n", difference.BaseSegment.ToHumanString(false));

                    // The current side is chosen in order: CompareSegment wins even when
                    // candidates exist; next comes a single candidate, then several candidates
                    // with a warning, then a no-match note.
                    if (difference.CompareSegment != null)
                    {
                        sb.AppendFormat("\tCurrent segment: {0}\n", difference.CompareSegment.ToHumanString(false));
                    }
                    else if (difference.CandidateSegments?.Length == 1)
                    {
                        sb.AppendFormat("\tCurrent segment: {0}\n", difference.CandidateSegments[0].ToHumanString(false));
                    }
                    else if (difference.CandidateSegments?.Length > 1)
                    {
                        // Example: three candidates give three "Segment:" lines followed by one
                        // warning line.
                        foreach (var compareSegment in difference.CandidateSegments)
                        {
                            sb.AppendFormat("\tSegment: {0}\n", compareSegment.ToHumanString(false));
                        }
                        sb.AppendLine("\t\tWarning! Multiple segments matching the base segment.");
                    }
                    else if ((difference.CandidateSegments?.Length ?? 0) == 0)
                    {
                        // Reached only for null or zero-length candidates, since lengths of one
                        // and above are handled by the branches before it.
                        sb.AppendLine("\t\tNo segments matching the base segment.");
                    }

                    // Undefined DifferenceType means no differing parameter. Other values are
                    // turned into text by the helper, which is passed ", " as the separator.
                    if (difference.DifferenceType == ComparedCouponParametersEnum.Undefined)
                        sb.AppendLine("\t\tNo differences.");
                    else
                        sb.AppendFormat("\t\tDiffers in: {0}.\n", ComparedCouponParametersEnumHelper.DifferencesToHumanString(difference.DifferenceType, ", "));

                    sb.AppendLine();
                }
            }
            else
            {
                sb.AppendLine(" everything matches.");
            }
        }
    }
}
