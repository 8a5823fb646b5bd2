/*
 * Reads processed-object rows from ClickHouse page by page. Filters, paging, ordering and time
 * zone all go to the inherited GetDataSetAsync; this class only supplies the table pattern and the
 * date column.
 */
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;

namespace EVDEFEN.Analysis.DataFabric.GdsObjectsProcessed
{
    public class GdsObjectsProcessedDataSetSource : SimpleDataSetSourceBase
    {
        public GdsObjectsProcessedDataSetSource(ClickHouseConnection connection = null) : base(connection)
        {
        }

        public override string DateFieldName => "start";

        /// <summary>
        /// The {0} slot is left for the base class to fill, so this string is not a usable table
        /// name by itself.
        /// </summary>
        protected override string TableName => "{0}processed";

        /// <summary>
        /// By default this returns at most 1000 rows, starting at offset 0. Limit is nullable, and
        /// how null is handled is decided by the base class.
        /// </summary>
        public Task<ProcessedObject[]> GetProcessedAsync(FilterBase[] filters,
            CancellationToken ct, string timezoneId = null,
            int? limit = 1000,
            int offset = 0,
            string[] orderBy = null
        ) => GetDataSetAsync<ProcessedObject>(filters, timezoneId, ct, limit, offset, orderBy);
    }
}
