/*
 * Scores each group of amounts against the whole population. The overall median uses every
 * non-null amount, including zero and negative ones, and only when there are at least three. The
 * reference sample holds only the positive amounts. Every group with at least three positive
 * amounts gets its own median. When the reference sample has 40 or more values, the group also
 * gets a signed score from a Mann-Whitney-Wilcoxon test; otherwise its score is null. The result
 * is sorted by score and then by median, both descending.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Accord.Statistics;
using Accord.Statistics.Distributions.Univariate;
using Accord.Statistics.Testing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using OfficeOpenXml;
using Serilog;
using BrivoLio;

namespace EVDEFEN.Reports.V2.Statistic
{
    /// <summary>
    /// Consruit estructuras de estadistica, hace pruebas de hipótesis no-paramétricas
    /// </summary>
    public class MedianComparation
    {
       
        private static readonly Dictionary<string, Type> tests = new Dictionary<string, Type>()
        {
            { "MW", typeof(MannWhitneyWilcoxonTest) },
            { "KH", typeof(TwoSampleKolmogorovSmirnovTest) },
        };

     

        // hace prueba de la mediana con cada item de los grupos, compara mediana de grupo contra todos los ratios para sacar su probabilidad de que sea el indicado
        public static Dictionary<string,(double? Ratio, double Amount)> GetRankedGroups(List<ProcessedItem> procdata, out double? groupMedian)
        {
            Dictionary<string, (double?, double)> keyvaluePairs = new Dictionary<string, (double?, double)>();

            var totalData = procdata.Where(x => x.AmountItem.HasValue).ToList();
            // If fewer than three amounts are present, this is null. The comparison groupMedian >
            // groupMedian2 is then false, so the positive 1 - p branch is taken.
            groupMedian = totalData.Count < 3? null : Measures.Median(totalData.Select(x=>x.AmountItem.Value).ToArray());
          
            // The reference sample also contains the items of the group being tested.
            double[] data = totalData.Where(x => x.AmountItem > 0).Select(x => (double)x.AmountItem.Value).ToArray();

            try 
            {
                // Items with a null amount drop out here, because null > 0 is false. A null
                // GroupingItem would throw when used as a dictionary key. That exception is caught
                // below, and the groups already scored are kept.
                foreach (var groupItem in procdata.Where(x=>x.AmountItem>0?true:false).GroupBy(x => x.GroupingItem))
                {
                    if (groupItem.Count() < 3)
                        continue;
                    // For example, with 30 positive amounts overall, every group gets (null, its
                    // median) and no test is run.
                    if (data.Length >= 40)
                    {
                        MannWhitneyWilcoxonTest test = new MannWhitneyWilcoxonTest(data, groupItem.Select(x => (double)x.AmountItem.Value).ToArray(),TwoSampleHypothesis.ValuesAreDifferent);
                        var groupMedian2 = Measures.Median(totalData.Where(x=>x.GroupingItem==groupItem.Key).Where(x=>x.AmountItem>0).Select(x=>x.AmountItem.Value).ToArray());
                        // For example, with p = 0.03, a group whose median is below the overall
                        // median scores -0.97, and otherwise 0.97. Scores near ±1 mean a clear
                        // difference in direction; scores near 0 mean a weak one.
                        if(groupMedian > groupMedian2)
                            keyvaluePairs[groupItem.Key] = (-1 + test.PValue, groupMedian2);
                        else
                            keyvaluePairs[groupItem.Key] = (1 - test.PValue, groupMedian2);
                    }
                    else 
                    {
                        var xmedian = Measures.Median(totalData.Where(x => x.GroupingItem == groupItem.Key).Where(x => x.AmountItem > 0).Select(x => x.AmountItem.Value).ToArray());
                        keyvaluePairs[groupItem.Key] = (null, xmedian);
                    }
                }
            }
            catch (Exception oex)
            {
                // Any exception stops the loop over the remaining groups. The method still returns
                // the scores gathered so far.
                Log.ForContext<MedianComparation>().Warning(oex, "ShowTop10 exception");
            }

           
            // Tuples compare by Ratio first, then by Amount. A null Ratio ranks below any number,
            // so groups without a score come last, and ties are ordered by the larger median.
            Dictionary<string, (double? Ratio, double Amount)> r = keyvaluePairs.OrderByDescending(x => x.Value).ToDictionary(x => x.Key, x => x.Value);

            return r;
        }

        /// <summary>
        /// Clase Auxiliar con los datos procesados (group by)
        /// </summary>
        public class ProcessedItem
        {
            public string GroupingItem { get; set; }
            public double? AmountItem { get; set; }
        }
    }
}
