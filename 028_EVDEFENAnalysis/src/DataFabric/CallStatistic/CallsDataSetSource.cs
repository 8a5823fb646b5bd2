/*
 * Reads raw call-history rows as Call objects through the base data-set reader, with accesstime as
 * the date field.
 */
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using BrivoLio;
namespace EVDEFEN.Analysis.DataFabric.CallStatistic
{
    public class CallsDataSetSource : SimpleDataSetSourceBase
    {
        public CallsDataSetSource(ClickHouseConnection connection = null)
            : base(connection)
        {
        }

        public override string DateFieldName { get => "accesstime"; }

        protected override string TableName { get => "{0}callhistory"; }

        /// <summary>
        /// By default returns at most 1000 rows from offset 0. The base call takes the timezone
        /// before the token.
        /// </summary>
        public Task<Call[]> GetCallsAsync(FilterBase[] filters, CancellationToken ct, string timezoneId = null, int? limit = 1000, int offset = 0, string[] orderBy = null)
        {
            return GetDataSetAsync<Call>(filters, timezoneId, ct, limit, offset, orderBy);
        }
    }
}
