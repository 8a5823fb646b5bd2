/*
 * Turns coupon-versus-segment comparison results into ticket tables, as plain text or as HTML.
 * Create copies each ticket result into serializable ResultData and DiffData records. It can drop
 * tickets and differences whose filtered difference type is Undefined, and it wraps coupons and
 * candidate segments in their own visualizers. Print walks Results and builds one two-column table
 * per ticket: the ticket numbers, a Coupon/Segment heading row, and, for each difference, a row of
 * rendered coupon and segment sub-tables followed by a row saying what differs.
 */
using System;
using System.Linq;
using System.Text;

using Newtonsoft.Json;

using BelbeRix;
using EVDEFEN.Travel.Processor.Conditions;
using BelbeRix.HtmlHistory;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class CouponSegmentCompareResultVisualizer
{
    public class ResultData
    {
        /// <summary>
        /// These short JSON names are the serialized keys, so renaming them stops earlier
        /// serialized results from binding to these properties.
        /// </summary>
        [JsonProperty("Tkts")]
        public string[] DisplayTicketNos { get; set; }
        [JsonProperty("D")]
        public DiffData[] Differences { get; set; }
    }
    /// <summary>
    /// RealResult keeps the raw difference type and DiffResult the filtered one; only DiffResult
    /// drives the printed wording.
    /// </summary>
    public class DiffData
    {
        public CouponVisualizer Coupons { get; set; }
        public FlightSegmentVisualizer Segments { get; set; }
        public ComparedCouponParametersEnum RealResult { get; set; }
        public ComparedCouponParametersEnum DiffResult { get; set; }
        /// <summary>
        /// Signed departure shift, where a positive value means later; Print reports it only when
        /// DiffResult includes DepartureTime.
        /// </summary>
        public TimeSpan? DepShift { get; set; }
    }

    /// <summary>
    /// With takeOnlyWithDifference false, every ticket and difference is kept. With true, a ticket
    /// survives only if at least one difference has a filtered type other than Undefined, and only
    /// those differences are copied. A null results array yields an empty Results. markAsMissed
    /// reaches only the segment visualizer, and coupons are built without fare basis or baggage.
    /// </summary>
    public static CouponSegmentCompareResultVisualizer Create(HasMismatchedCouponsCondition.TicketResultV2[] results, bool takeOnlyWithDifference = false, bool markAsMissed = false)
    {
        return new CouponSegmentCompareResultVisualizer
        {
            Results = results == null ? [] : results.Where(x => !takeOnlyWithDifference || x.Differences.Any(d => d.FilteredDifferenceType != ComparedCouponParametersEnum.Undefined)).Select(x => new ResultData
            {
                DisplayTicketNos = x.DisplayTicketNos ?? [],
                Differences = x.Differences.Where(d => !takeOnlyWithDifference || d.FilteredDifferenceType != ComparedCouponParametersEnum.Undefined).Select(d => new DiffData
                {
                    Coupons = CouponVisualizer.Create(d.Coupons, false, false),
                    Segments = FlightSegmentVisualizer.Create(d.CandidateSegments, false, markAsMissed),
                    RealResult = d.DifferenceType,
                    DiffResult = d.FilteredDifferenceType,
                    DepShift = d.DepartureShift,
                }).ToArray()
            }).ToArray()
        };
    }

    public ResultData[] Results { get; set; }

    /// <summary>
    /// Prints the results to the specified StringBuilder.
    /// </summary>
    /// <param name="sb">The StringBuilder to print to.</param>
    /// <param name="indentLevel">The indentation level for the output.</param>
    public void Print(StringBuilder sb, int indentLevel = 0, bool asHtml = false)
    {
        foreach (var result in Results)
        {
            // Each row is a two-cell array, with coupon output on the left and segment output on
            // the right; a null leaves that cell empty.
            var table = new TextTable(null, 4, 3, new string[2]);

            // The label is singular only for exactly one ticket, so zero tickets still read
            // "Tickets:".
            var t = result.DisplayTicketNos.Length == 1 ? "Ticket:" : "Tickets:";
            table.Add([t, null]);
            foreach (var ticket in result.DisplayTicketNos)
            {
                table.Add([ticket, null]);
            }
            // Counts are summed over all differences, so two differences with one coupon each give
            // "Coupons".
            table.Add([result.Differences.Sum(x => x.Coupons.Count) == 1 ? "Coupon" : "Coupons", result.Differences.Sum(x => x.Segments.Count) == 1 ? "Segment" : "Segments"]);
            foreach(var diff in result.Differences)
            {
                // Nested tables print into separate builders so that each rendering lands in a
                // single cell of the outer table.
                StringBuilder csb = new StringBuilder();
                diff.Coupons.Print(csb, 0, asHtml);
                StringBuilder ssb = new StringBuilder();
                diff.Segments.Print(ssb, 0, asHtml);
                table.Add([csb.ToString(), ssb.ToString()]);

                // A filtered type of Undefined gets a fixed note in the segment column instead of
                // a difference list.
                if (diff.DiffResult == ComparedCouponParametersEnum.Undefined)
                {
                    table.Add([null, "No differences."]);
                }
                else
                {
                    if (asHtml)
                    {
                        var sb1 = new StringBuilder();

                        // The "|" separator only serves to split the flag names back into items.
                        // One item prints as a single sentence. Several items print as a list
                        // where each line ends in ";" and the last in ".", so two items A and B
                        // give "- A;" and "- B.".
                        var strArr = diff.DiffResult.DifferencesToHumanString("|").Split('|');
                        if (strArr.Length == 1)
                        {
                            sb1
                                .LineStart().Append("Differs in: ")
                                .Text(HistoryHtmlStyleEnum.Acceptance, strArr[0]).Append('.')
                                .LineEnd();
                        }
                        else
                        {
                            sb1.Line("Differs in:", 0, HistoryHtmlStyleEnum.Acceptance);

                            for (var i = 0; i < strArr.Length; i++)
                            {
                                var s = strArr[i];

                                sb1.Line("- " + s + (i == strArr.Length - 1 ? "." : ";"), indent: 1);
                            }
                        }

                        // The shift is printed as an absolute duration, and the direction comes
                        // from the original sign. A shift of minus 30 minutes prints the human
                        // form of 30 minutes followed by "earlier than scheduled". Only a positive
                        // value counts as later, so a zero shift also takes the "earlier" wording.
                        if (diff.DepShift.HasValue && diff.DiffResult.HasFlag(ComparedCouponParametersEnum.DepartureTime))
                        {
                            var v = diff.DepShift.Value;
                            if (v < TimeSpan.Zero)
                                v = v.Negate();

                            sb1
                                .LineStart().Append("The departure time is now ").Append(v.ToHumanString(CultureDomain.UnitedKingdomCultureInfo))
                                .Append(diff.DepShift > TimeSpan.Zero ? " later than scheduled." : " earlier than scheduled.")
                                .LineEnd();
                        }

                        table.Add([null, sb1.ToString()]);
                    }
                    else
                    {
                        // Same wording as the HTML branch, but items are joined by a semicolon and
                        // newline, with no bullets and no closing period.
                        var str = "Differs in:\n" + diff.DiffResult.DifferencesToHumanString(";\n");

                        if (diff.DepShift.HasValue && diff.DiffResult.HasFlag(ComparedCouponParametersEnum.DepartureTime))
                        {
                            var v = diff.DepShift.Value;
                            if (v < TimeSpan.Zero)
                                v = v.Negate();

                            str += "\nThe departure time is now " + v.ToHumanString(CultureDomain.UnitedKingdomCultureInfo) + (diff.DepShift > TimeSpan.Zero ? " later than scheduled." : " earlier than scheduled.");
                        }
                        table.Add([null, str]);
                    }
                }
            }

            if (asHtml)
                table.PrintHtml(sb, tableIndent: indentLevel, classes: "hs-table");
            else
            {
                // Text indentation is scaled by four per level while HTML passes the level
                // unchanged, and a blank line separates consecutive ticket tables.
                table.Print(sb, tableIndent: indentLevel * 4);
                sb.AppendLine();
            }
        }
    }
}
