/*
 * Reports task and report instances created more than a day ago that are still in a running or
 * exception state. One parameter list is built and used for both types inside a single data
 * context. If either search finds anything, the result lists each match as its id, parent id and
 * start time under a heading for its type. Otherwise the result is empty.
 */
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using BrivoLio;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Tasks;

namespace EVDEFEN.Guard.Detectors;

public class TasksAndReportsProcessingProblemDetector(IProblemRegistrar problemRegistrar) 
    : CronPassiveDetectorBase<TasksAndReportsProcessingProblemDetectorConfig, 
        TasksAndReportsProcessingProblemDetectorPresenter>(problemRegistrar, "Tasks processing problems (DEBUG)")
{
    protected override async Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken ct)
    {
        await using var context = new DataContext();
        // Matches instances whose state is Processing or Problem, filtered also on Created before
        // a time one day back.
        var searchParams = new List<BackendParameter>
        {
            new("Created", DateTime.UtcNow.AddDays(-1), BackendParameterCompareEnum.Less),
            new(null,
                new List<BackendParameter>
                {
                    new("state", (int)EVDEFEN.Processor.WorkItemStateEnum.Running, BackendParameterCompareEnum.Equal),
                    new("state", (int)EVDEFEN.Processor.WorkItemStateEnum.Exception, BackendParameterCompareEnum.Equal),
                }, BackendParameterCompareEnum.Or)
        };
        // The nested group joins its two state values with Or, and the same list is reused for
        // both object types.
        var taskInstances = await ObjectFabric.SearchObjectsAsync<TaskInstance>(searchParams, context, false, ct).ConfigureAwait(false);
        var reportInstances = await ObjectFabric.SearchObjectsAsync<ReportInstance>(searchParams, context, false, ct).ConfigureAwait(false);
        
        if (taskInstances.Any() || reportInstances.Any())
        {
            string ret = "";
            if (taskInstances.Any())
            {
                // The trailing newline separates this block from any report block that follows;
                // when only reports match, ret starts with the report heading.
                ret = $"Task instances with problems:\n{string.Join('\n', taskInstances.Select(x => $"{x.Id} {x.ParentId} {x.Started}"))}\n";
            }

            if (reportInstances.Any())
                ret += $"Report instances with problems:\n{string.Join('\n', reportInstances.Select(x => $"{x.Id} {x.ParentId} {x.Started}"))}";
            
            return new CheckProblemResult(ret);
        }
        else
        {
            return new CheckProblemResult();
        }
    }
}
