/*
 * Fetches exchange rates once, then loads rebooking profit data and yesterday's summary data for
 * the configured company identifier, both using those rates. Each result that succeeds is
 * published into DataSource under a fixed key. The summary also produces repData, keyed to the
 * calendar day of DataFetched. The fetch counts as successful only when both loads succeed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using EVDEFEN.Billing.Logic;
using BrivoLio;
using BelbeRix.Extensions;
using BelbeRix.Search;
using BelbeRix.Search.Selection;
using EVDEFEN.I18n;
using EVDEFEN.I18n.Models.Db;
using EVDEFEN.Reports.Lib.Helpers;
using EVDEFEN.Reports.Lib.Logic;
using EVDEFEN.Reports.Lib.Logic.Base;
using EVDEFEN.Reports.Lib.Templates;
using EVDEFEN.Reports.V2.Lib.Extensions;
using EVDEFEN.Reports.V2.Lib.Helpers;
using EVDEFEN.Reports.V2.Templates.LostProfit;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Gds;
using EVDEFEN.Travel.Objects.Air;
using Logger = BelbeRix.Diagnostics.Logger;
using TravelEntityType = EVDEFEN.Travel.Gds.TravelEntityType;

namespace EVDEFEN.Reports.V2.LostProfit
{
    public partial class LostProfitMainPart : ReportPartBase
    {
        private readonly string[] decCurrencies = new string[] { "EUR", "USD", "GBP" };
        private DateTime? DataFetched;
        protected Dictionary<(Guid, string, GdsEnum, string), GdsProfitData> GdsRebookingProfitDataDict;
        protected GdsProfitData SummaryProfitData;
        public Dictionary<Tuple<string, string, string>, Dictionary<string, double>> repData;

        public LostProfitMainPart(LostProfitReportTemplate reportTemplate) : base(reportTemplate)
        {
        }

        public Dictionary<DateTime, (decimal transactionFee, int totalTransactionsSum, int chargedTransactionsSum)>
            Last90DaysSummaryLostProfit { get; set; }


        /// <summary>
        /// Reads the report's parameters each time it is accessed.
        /// </summary>
        private LostProfitParameters LostParams => ParentReport.GetParameters<LostProfitParameters>();


        /// <summary>
        /// The two loads run one after the other, so the summary fetch always starts after the
        /// profit fetch has finished.
        /// </summary>
        protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
        {
            // The same rate set goes to both fetches, so both datasets are converted with
            // identical rates.
            var exRates = await ExchangeRateExtensions.GetExchangeRatesAsync(context);
            var result = await FetchProfitReportDataAsync(LostParams.CompanyIdentifier, context, exRates);
            var summaryResult = await FetchYesterdaySummaryData(LostParams.CompanyIdentifier, context, exRates);

            // The key is added only on success, so a failed fetch leaves it absent from
            // DataSource.
            if (result)
            {
                DataSource.Add("GdsRebookingProfitDataDict", GdsRebookingProfitDataDict);
            }

            if (summaryResult)
            {
                // Relies on DataFetched having a value whenever the summary succeeds, since .Value
                // on null throws. Building the date from year, month and day drops the time, so
                // 14:35 becomes midnight of that day.
                repData = SummaryProfitData.ToRepData(new DateTime(DataFetched.Value.Year, DataFetched.Value.Month, DataFetched.Value.Day));
                DataSource.Add("SummaryProfitData", SummaryProfitData);
                DataSource.Add("RepData", repData);
            }
            
            // Either failure makes the whole fetch fail, even if the other dataset was already
            // added to DataSource.
            return result && summaryResult;
        }
    }
}
