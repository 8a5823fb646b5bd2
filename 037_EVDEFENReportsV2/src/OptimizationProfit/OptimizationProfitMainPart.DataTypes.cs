/*
 * Declares the nested data types the optimization profit report part works with: small value
 * records used as keys, counts and ranks, a per-carrier profit row, and a per-GDS accumulator. The
 * accumulator holds revenue and amount totals, counts, a list of per-carrier rows and dictionaries
 * of PNR details. The records compare by value, so records with equal field contents are equal
 * keys. GdsProfitData starts with its collections empty, except the 90-day map, which stays null
 * until assigned.
 */
using System;
using System.Collections.Generic;
using Accord.Math;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using BrivoLio;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Travel;
using Color = System.Drawing.Color;
using Location = BrivoLio.Location;

namespace EVDEFEN.Reports.V2.OptimizationProfit
{
    public partial class OptimizationProfitMainPart : ReportPartBase
    {
        protected sealed record GeoCounts(int DomCount, int RegCount, int IntCount);
        /// <summary>
        /// Sealed records have value equality, so this can key a dictionary: keys with the same
        /// SchemeId, Currency and Gds are one entry. Currency uses ordinal, case-sensitive string
        /// equality, so "eur" and "EUR" would be two separate keys.
        /// </summary>
        protected sealed record SchemeProfitKey(Guid SchemeId, string Currency, GdsEnum Gds);
        protected sealed record SchemeGds(Guid SchemeId, GdsEnum Gds);
        protected sealed record SummarySheetRef(string Name, string Link);
        /// <summary>
        /// Rank is nullable, so a carrier can carry a Median with no rank at all, and a null Rank
        /// stays distinct from a rank of zero.
        /// </summary>
        protected sealed record CarrierRank(double? Rank, double Median);

        /// <summary>
        /// One row of the per-carrier list held in GdsProfitData.RebookingProfitList.
        /// </summary>
        public class RebookingProfitListDataItem
        {
            public string CarrierCode { get; set; }
            public string CarrierName { get; set; }
            public double RebookingAlnProfit { get; set; }
            public double RebookingHomeProfit { get; set; }
            public double EmailProfit { get; set; }
            public double TotalProfit { get; set; }
            public double BoostedProfit { get; set; }
            public int OptimizedCount { get; set; }
            public int AttemptedCount { get; set; }
            public int ProcessedCount { get; set; }
            public int OptimizableCount { get; set; }
            public int OptimizableCountWithIdeal { get; set; }
            /// <summary>
            /// Each of the five nullable differences below is paired with its own count field; a
            /// null difference is distinct from a difference of zero.
            /// </summary>
            public int? TTLDiff { get; set; }
            public int TTLDiffCount { get; set; }
            public int? TickDiff { get; set; }
            public int TickDiffCount { get; set; }
            public int? TTLDiffWithIdeal { get; set; }
            public int TTLDiffCountWithIdeal { get; set; }
            public int? TickDiffWithIdeal { get; set; }
            public int TickDiffCountWithIdeal { get; set; }
            public int? OptDiff { get; set; }
            public int OptDiffCount { get; set; }
        }

        protected class GdsProfitData
        {
            /// <summary>
            /// Creates every collection property except Last90dayOptimizationsAmount, so code
            /// reading that map must assign it first or handle null.
            /// </summary>
            public GdsProfitData()
            {
                RebookingProfitList = new();
                PieData = new();
                optimizedPnrs = new();
                processedPnrs = new();
                attemptedPnrs = new();
                optimizablePnrs = new();
            }
            public double ProcessedRevenue { get; set; }
            public double AttemptedRevenue { get; set; }
            public double OptimizableRevenue { get; set; }
            public double OptimizableAmount { get; set; }
            public double OptimizedStartAmount { get; set; }
            public double OptimizedIdealAmount { get; set; }
            public double OptimizedCurrentAmount { get; set; }
            public int ProcessedInstanceCount { get; set; }
            public int ProcessedCount { get; set; }
            public int AttemptedCount { get; set; }
            public int OptimizableCount { get; set; }
            public int OptimizedCount { get; set; }
            public int BoostedCount { get; set; }
            public int CancelledCount { get; set; }
            public int RouteChangedCount { get; set; }
            public int JourneyChangedCount { get; set; }
            public double DaysBeforeDepMid { get; set; }
            public double OptimizedIncreaseAmount { get; set; }
            public double BoostedIncreaseAmount { get; set; }
            public double OptimizedRebookingHomePccIncreaseAmount { get; set; }
            public double OptimizedRebookingAlienPccIncreaseAmount { get; set; }
            public double EmailProfit { get; set; }
            public double CancellationAmount { get; set; }
            public double RouteChangedAmount { get; set; }
            public double JourneyChangedAmount { get; set; }
            public double TotalProfit { get; set; }
            public List<RebookingProfitListDataItem> RebookingProfitList { get; set; }
            public Dictionary<DateTime, DailyOptStat> Last90dayOptimizationsAmount { get; set; }
            public Dictionary<string, GeoCounts> PieData { get; set; }

            /// <summary>
            /// Keyed by string with the default comparer, so keys that differ only in case are
            /// separate entries, and Add with an existing key throws.
            /// </summary>
            public Dictionary<string, ProcessedPnrInfo> processedPnrs { get; set; }
            public Dictionary<string, AttemptedPnrInfo> attemptedPnrs { get; set; }
            public Dictionary<string, OptimizablePnrInfo> optimizablePnrs { get; set; }

            /// <summary>
            /// Unlike the three maps above, this is keyed by OptimizedPnrKey, so that type's
            /// equality decides which entries count as duplicates.
            /// </summary>
            public Dictionary<OptimizedPnrKey, OptimizedPnrInfo> optimizedPnrs { get; set; }
        }
    }
}
