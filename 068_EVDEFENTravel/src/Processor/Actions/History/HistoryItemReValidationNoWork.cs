/*
 * Records a diagnostic event when revalidation found no coupons to revalidate. Record takes a
 * snapshot of the compared parameters, the per-ticket match results, all flight segments, the
 * tickets and the revalidation pairs. Tickets are reduced to number and coupons before storing.
 * ShowDetails reads that snapshot back and prints a report in a fixed order: failed pairs with
 * errors, checked parameters, segment-matching results, reservation segments, then tickets.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemReValidationNoWork : HistoryItemBase
    {
        const int Id = 5101;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        
        public HistoryItemReValidationNoWork ()
            : base (Id, ItemClass)
        { }

        /// <summary>
        /// Payload snapshot; Tickets holds TicketCouponsInfo values built from the GdsTicket array
        /// rather than the tickets themselves.
        /// </summary>
        public class Data
        {
            public ComparedCouponParametersEnum ComparedParameters { get; set; }
            public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
            public GdsFlightSegment[] AllSegments { get; set; }
            public TicketCouponsInfo[] Tickets { get; set; }
            public RevalidationPair[] ToRevalidate { get; set; }

            public Data () 
            { }
        }

        public static void Record (
            DataContext context,
            GdsSession gdsSession,
            ComparedCouponParametersEnum comparedParameters,
            HasMismatchedCouponsCondition.TicketResult[] results,
            GdsFlightSegment[] allSegments,
            GdsTicket[] tickets,
            RevalidationPair[] toRevalidate)
        {
            // tickets must not be null, since Enumerable.Select throws on a null source. The other
            // arrays are stored as given.
            FastRecord (context, Id, ItemClass, gdsSession,
                new Data {
                    ComparedParameters = comparedParameters,
                    Results = results,
                    AllSegments = allSegments,
                    Tickets = tickets.Select (x => new TicketCouponsInfo (x.DisplayTicketNo, x.Coupons)).ToArray (),
                    ToRevalidate = toRevalidate });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No ticket coupons to revalidate.";
        }

        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Tickets is the only field the report requires. Without it no text is returned, even
            // if other fields are set.
            if (data?.Tickets == null)
                return null;

            var sb = new StringBuilder();

            // This section appears only if some pair has ReValidated equal to false. Such pairs
            // are still skipped when Error is null, so the section can end up empty.
            if (data.ToRevalidate?.Any(x => x.ReValidated == false) == true)
            {
                // Holds the last printed ticket number. A header is written only when it changes,
                // so only adjacent pairs are grouped: tickets A, A, B, A print the headers A, B,
                // A.
                string ticketNo = null;
                foreach (var pair in data.ToRevalidate)
                {
                    if (pair.ReValidated != false || pair.Error == null)
                        continue;

                    if (ticketNo != pair.Coupon.TicketNo)
                    {
                        ticketNo = pair.Coupon.TicketNo;
                        sb.AppendFormat("Ticket #{0}\n", ticketNo);
                    }
                    sb.AppendFormat("\tCoupon:  {0}\n", pair.Coupon.ToString(false));
                    sb.AppendFormat("\tSegment: {0}\n", pair.FlightSegment.ToHumanString(false));
                    sb.AppendFormat("\tError: {0}\n", pair.Error);
                }
            }

            sb.AppendLine("Checked parameters:");
            // Undefined prints a single "undefined." line instead of walking the flags.
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.AppendLine("\tundefined.");
            else
            {
                // Prints each enum value whose bits are all present in ComparedParameters. For
                // example, if it combines two flags, exactly those two lines are printed.
                foreach (var par in (ComparedCouponParametersEnum[])Enum.GetValues(typeof (ComparedCouponParametersEnum)))
                {
                    if (par == ComparedCouponParametersEnum.All || par == ComparedCouponParametersEnum.Undefined)
                        continue; // initilization values

                    if ((par & data.ComparedParameters) != par)
                        continue;

                    sb.Append("\t- ");
                    sb.AppendLine(par.DifferencesToHumanString(", "));
                }
            }

            sb.AppendLine("The result of the selection of segments for coupons:");
            // Null or empty Results print "No ticket coupons to check." instead.
            if (data.Results?.Length > 0)
            {
                foreach (var x in data.Results)
                {
                    if (x.DisplayTicketNos.Length == 1)
                        sb.AppendFormat("Ticket #{0}:", x.DisplayTicketNos [0]);
                    else
                        sb.AppendFormat("Tickets {0}:", string.Join(", ", x.DisplayTicketNos.Select(x => "#"+x)));
                    // With differences, the header line is ended and each difference is listed.
                    // Otherwise " everything matches." is appended on the header's own line.
                    if (x.Differences?.Length > 0)
                    {
                        sb.AppendLine();
                        foreach (var difference in x.Differences)
                        {
                            sb.AppendFormat("\tCoupon:  {0}", difference.Coupon.ToString (false));
                            sb.AppendLine();
                            if (difference.CompareSegment != null)
                            {
                                // The segment is formatted through AppendFormat, which uses its
                                // default ToString.
                                sb.AppendFormat("\tSegment: {0}\n", difference.CompareSegment);
                                sb.AppendFormat("\tDiffers in: {0}\n", difference.DifferenceType.DifferencesToHumanString(", "));
                            }
                            else if (difference.CandidateSegments?.Length > 1)
                            {
                                foreach (var seg in difference.CandidateSegments)
                                    sb.AppendFormat("\tSegment: {0}\n", seg);
                                // The cases mirror the other mismatch report: one compared
                                // segment, several candidates, or none. Exactly one candidate
                                // without a CompareSegment prints only the coupon.
                                sb.AppendLine ("\tMultiple segments matching the coupon, no comparison.");
                            }
                            else if ((difference.CandidateSegments?.Length ?? 0) == 0)
                            {
                                sb.AppendLine ("\tNo segments matching the coupon.");
                            }
                        }
                    }
                    else
                    {
                        sb.AppendLine(" everything matches.");
                    }
                    sb.AppendLine();
                }
            }
            else
            {
                sb.AppendLine("No ticket coupons to check.");
                sb.AppendLine();
            }

            sb.AppendLine("Reservation flights segments:");
            // Each segment is written on its own line; a null or empty array prints "No segments."
            if (data.AllSegments?.Length > 0)
            {
                foreach (var seg in data.AllSegments)
                {
                    sb.AppendLine(seg.ToString());
                }
            }
            else
            {
                sb.AppendLine("No segments.");
            }

            sb.AppendLine();
            sb.AppendLine("Reservation tickets:");
            if (data.Tickets?.Length > 0)
            {
                foreach (var x in data.Tickets)
                {
                    sb.AppendFormat("#{0}\n", x.TicketNo);
                    // Each coupon goes on an indented line under its ticket's "#" header.
                    foreach (var cpn in x.Coupons)
                    {
                        sb.AppendFormat("\t{0}\n", cpn);
                    }
                }
            }
            else
            {
                sb.AppendLine("No tickets.");
            }

            return sb.ToString ();
        }
    }
}
