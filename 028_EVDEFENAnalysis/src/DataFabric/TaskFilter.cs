/*
 * Limits rows to a single task name by building an equality condition on the task column of the
 * given table alias.
 */
using ClickHouse.Ado;

namespace EVDEFEN.Analysis.DataFabric;

public class TaskFilter : FilterBase
{
    public TaskFilter(string taskName) => TaskName = taskName;

    public string TaskName { get; }

    /// <summary>
    /// Backslashes are doubled before quotes are escaped, so the new escapes are not doubled again.
    /// A null name produces task=''.
    /// </summary>
    public override string GetFilterPart(ClickhouseSimpleSourceBase baseClass, string tableAlias) =>
        $"{tableAlias}.task='{TaskName?.Replace("\\", "\\\\").Replace("'", "\\'")}'";
}
