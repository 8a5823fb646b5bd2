/*
 * Records a coupon-versus-segment comparison as a history event and turns it back into readable
 * text. Record puts the condition's id and compared parameters, all segments, all tickets and the
 * per-ticket results into a Data object and passes it to FastRecord under a fixed id and Info
 * class. ShowDetails reads that Data back through GetData, lists the compared parameter flags, and
 * hands the per-ticket output to AppendTicketResults. It then dumps every segment and ticket.
 */
using System.Text;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasMismatchedCouponsConditionResult : HistoryItemConditionBase
    {
        private const int Id = 7000;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// The same Id and ItemClass also go to FastRecord in Record, so the events this class
        /// writes carry the values it is constructed with.
        /// </summary>
        public HistoryItemHasMismatchedCouponsConditionResult() : base(Id, ItemClass) { }

        /// <summary>
        /// Nothing is checked or copied here; awaitedFails is stored as Results and read by
        /// AppendTicketResults when details are shown.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition, GdsFlightSegment[] allSegments, GdsTicket[] allTickets, HasMismatchedCouponsCondition.TicketResult[] awaitedFails)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data{ 
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                AllSegments = allSegments,
                AllTickets = allTickets,

                Results = awaitedFails,
            });
        }

        /// <summary>
        /// This is the payload given to FastRecord and read back by GetData&lt;Data&gt;; only these
        /// properties are available when the details text is built.
        /// </summary>
        public class Data : DataBase
        {
            public ComparedCouponParametersEnum ComparedParameters { get; set; }
            public GdsFlightSegment[] AllSegments { get; set; }
            public GdsTicket[] AllTickets { get; set; }
            public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Comparing ticket coupons to reservation flight segments.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no readable payload, no details are shown.
            if (data == null)
                return null;

            StringBuilder sb = new();
            sb.AppendLine("Checked parameters:");
            // When flags are set, every enum value except All and Undefined is checked. A value is
            // printed only when all of its bits are in ComparedParameters, so a recorded set of
            // two flags prints exactly those two lines.
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.AppendLine("\tundefined.");
            else foreach (ComparedCouponParametersEnum differenceType in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (differenceType == ComparedCouponParametersEnum.All || differenceType == ComparedCouponParametersEnum.Undefined)
                    continue;
                if ((differenceType & data.ComparedParameters) != differenceType)
                    continue;

                sb.Append("\t- ");
                sb.AppendLine(differenceType.DifferencesToHumanString());
            }

            sb.AppendLine("Comparison results:");
            AppendTicketResults(data.Results, sb);

            sb.AppendLine();
            sb.AppendLine("Reservation flights segments:");
            // A null array makes the lifted comparison false, so null and empty both print "No
            // segments."; the tickets list below works the same way.
            if (data.AllSegments?.Length > 0)
                foreach (var seg in data.AllSegments)
                    sb.AppendLine(seg.ToString());
            else
                sb.AppendLine("No segments.");

            sb.AppendLine();
            sb.AppendLine("Reservation tickets:");
            if (data.AllTickets?.Length > 0)
                foreach (var ticket in data.AllTickets)
                    sb.AppendLine(ticket.ToString(true));
            else
                sb.AppendLine("No tickets.");

            return sb.ToString();
        }

        public static void AppendTicketResults(HasMismatchedCouponsCondition.TicketResult[] results, StringBuilder sb)
        {
            if (results?.Length > 0)
            {
                foreach (var res in results)
                {
                    sb.AppendLine();
                    // The header has no line break, so " everything matches." lands on the same
                    // line. One ticket gives "Ticket #X:", and several give "Tickets #A, #B:".
                    if (res.DisplayTicketNos.Length == 1)
                        sb.AppendFormat("Ticket #{0}:", res.DisplayTicketNos[0]);
                    else
                        sb.AppendFormat("Tickets {0}:", string.Join(", ", res.DisplayTicketNos.Select(x => $"#{x}")));

                    if (res.Differences?.Length > 0)
                    {
                        sb.AppendLine();
                        foreach (var difference in res.Differences)
                        {
                            // A set filter narrows the reported differences to its flags. If
                            // DifferenceType holds two flags and the filter holds one of them,
                            // only that one is reported.
                            ComparedCouponParametersEnum differences = difference.DifferenceFilter != ComparedCouponParametersEnum.Undefined 
                                ? difference.DifferenceType & difference.DifferenceFilter 
                                : difference.DifferenceType;
                            sb.AppendFormat("\tCoupon:  {0}\n", difference.Coupon.ToString(false));

                            // The branches are checked in order. An explicit CompareSegment wins
                            // over candidates, and one candidate is shown the same way. Several
                            // candidates are all listed, followed by a warning.
                            if (difference.CompareSegment != null)
                            {
                                sb.AppendFormat("\tSegment: {0}\n", difference.CompareSegment.ToString());
                                if (differences == ComparedCouponParametersEnum.Undefined)
                                    sb.AppendLine("\t\tNo differences.");
                                else
                                    sb.AppendFormat("\t\tDiffers in: {0}.\n", differences.DifferencesToHumanString());
                            }
                            else if (difference.CandidateSegments?.Length == 1)
                            {
                                sb.AppendFormat("\tSegment: {0}\n", difference.CandidateSegments[0].ToString());
                                if (differences == ComparedCouponParametersEnum.Undefined)
                                    sb.AppendLine("\t\tNo differences.");
                                else
                                    sb.AppendFormat("\t\tDiffers in: {0}.\n", differences.DifferencesToHumanString());
                            }
                            else if (difference.CandidateSegments?.Length > 1)
                            {
                                foreach (var seg in difference.CandidateSegments)
                                    sb.AppendFormat("\tSegment: {0}\n", seg.ToString());
                                sb.AppendLine("\t\tWarning! Multiple segments matching the coupon.");
                                if (differences == ComparedCouponParametersEnum.Undefined)
                                    sb.AppendLine("\t\tNo differences.");
                                else
                                    sb.AppendFormat("\t\tDiffers in: {0}.\n", differences.DifferencesToHumanString());
                            }
                            else if ((difference.CandidateSegments?.Length ?? 0) == 0)
                            {
                                sb.AppendLine(
                                    (differences & ComparedCouponParametersEnum.SegmentRemoved) == ComparedCouponParametersEnum.SegmentRemoved
                                        ? "\t\tSegment matching the coupon was removed."
                                        : "\t\tNo segments matching the coupon.");
                            }
                            // The blank line separates one coupon's block from the next.
                            sb.AppendLine();
                        }
                    }
                    else
                    {
                        sb.AppendLine(" everything matches.");
                    }
                }
            }
            else
            {
                // Reached for both null and empty results.
                sb.AppendLine("No ticket coupons to check.");
            }
        }
    }
}
