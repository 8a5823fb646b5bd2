/*
 * Lists individual cost-change rows as CostChangeFact objects through the currency-aware base
 * reader.
 */
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using BrivoLio;
namespace EVDEFEN.Analysis.DataFabric.CostChangeFacts
{
    public class CostChangeFactsDataSetSource : CurrencyRateCalcFactListSourceBase
    {
        public CostChangeFactsDataSetSource(ClickHouseConnection connection)
            : base(connection)
        {
        }

        public Task<CostChangeFact[]> GetCostChangesAsync(FilterBase[] filters, string currency, CancellationToken ct, string timezoneId = null, int? limit = 1000, int offset = 0, string[] orderBy = null)
        {
            // Currency is set on the instance before the base read, which runs with whatever value
            // is stored at that point. Default paging is 1000 rows from offset 0.
            Currency = currency;
            return GetDataSetAsync<CostChangeFact>(filters, timezoneId, ct, limit, offset, orderBy);
        }

        public override string DateFieldName { get => "changed"; }

        protected override string TableName { get => "{0}costchangefacts"; }

        protected override string CurrencyFieldName { get => "newtotalcurrency"; }

        /// <summary>
        /// Uses the same expression as the count field of CostChangeFactsAmountSource.
        /// </summary>
        protected override string AmountFieldName { get => "paxcount*(newtotalamount - coalesce(oldtotalamount, 0))"; }
    }
}
