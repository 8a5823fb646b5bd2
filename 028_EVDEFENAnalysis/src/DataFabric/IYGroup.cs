/*
 * Read-only grouping description: field name, database field name, an other-table flag and a
 * nullable top count.
 */
using System.Linq.Expressions;

namespace EVDEFEN.Analysis.DataFabric
{
    public interface IYGroup
    {
        string FieldName { get; }
        string DbFieldName { get; }
        bool IsOtherTable { get; }
        int? TopCount { get; }
    }
}
