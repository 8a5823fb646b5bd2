/*
 * Sums cost changes from the costchangefacts table, grouped either by date or by change type, in a
 * caller-given currency. Each public method first stores the target currency on the instance and
 * then calls a base-class query. The currency is therefore instance state that the base query runs
 * with.
 */
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using BrivoLio;
namespace EVDEFEN.Analysis.DataFabric.CostChangeFacts
{
    public class CostChangeFactsAmountSource : GroupedCountsStatisticBase
    {
        public CostChangeFactsAmountSource(ClickHouseConnection connection)
            : base(connection)
        {
        }

        /// <summary>
        /// Marked obsolete, and has the same body as GetDateGroupedFactsAmountAsync.
        /// </summary>
        [System.Obsolete("Use GetDateGroupedFactsAmountAsync")]
        public Task<DateGroupedAmount[]> GetGroupedFactsAmountAsync(FilterBase[] filters, IYGroup[] groupFields, TimeGrainEnum timeGrain, string targetCurrency, CancellationToken ct, string timezoneId = null)
        {
            Currency = targetCurrency;
            return GetDateGroupedDataAsync<DateGroupedAmount>(filters, groupFields, timeGrain, timezoneId, ct);
        }

        public Task<DateGroupedAmount[]> GetDateGroupedFactsAmountAsync(FilterBase[] filters, IYGroup[] groupFields, TimeGrainEnum timeGrain, string targetCurrency, CancellationToken ct, string timezoneId=null)
        {
            Currency = targetCurrency;
            return GetDateGroupedDataAsync<DateGroupedAmount>(filters, groupFields, timeGrain, timezoneId, ct);
        }

        public Task<ChangeTypeGroupedAmount[]> GetChangeTypeGroupedFactsAmountAsync(FilterBase[] filters, string targetCurrency, CancellationToken ct, string timezoneId = null)
        {
            Currency = targetCurrency;
            return GetChangeTypeGroupedDataAsync<ChangeTypeGroupedAmount>(filters, null, timezoneId, ct);
        }

        public override string DateFieldName { get => "changed"; }

        /// <summary>
        /// Each row's amount is paxcount times the change in total, with a missing old total
        /// counted as zero. For example, 2 passengers with 150 new and 100 old gives 100, and with
        /// no old total it gives 300.
        /// </summary>
        public override string CountFieldName { get => "paxcount*(newtotalamount - coalesce(oldtotalamount, 0))"; }

        protected override string CurrencyFieldName { get => "newtotalcurrency"; }

        public override string Currency { get; protected set; }

        protected override string TableName { get => "{0}costchangefacts"; }

        protected override bool PositiveOrder { get => false; }
    }
}
