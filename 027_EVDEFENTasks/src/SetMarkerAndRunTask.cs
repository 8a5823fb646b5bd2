/*
 * Task that carries an instance id, user name and optional marker to SetMarkerAndRunAction, which
 * is passed to the base constructor. Its properties are marked [TaskActionMapping]. The static
 * helper builds the task and sends it either now or scheduled for a later time.
 */
#nullable enable

using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Tasks;

public class SetMarkerAndRunTask : TaskBase
{
    public SetMarkerAndRunTask() : base(typeof(SetMarkerAndRunAction))
    {
    }

    public SetMarkerAndRunTask(string instanceFullId, string userName, string? marker = null) : this()
    {
        InstanceFullId = instanceFullId;
        UserName = userName;
        Marker = marker;
    }

    [TaskActionMapping] public string InstanceFullId { get; set; } = null!;
    [TaskActionMapping] public string UserName { get; set; } = null!;
    [TaskActionMapping] public string? Marker { get; set; }

    public static async Task<bool> RequestSetMarkerAndRunAsync(DataContext context, string instanceFullId, string userName, string? marker, DateTime? runTimeUtc = null)
    {
        SetMarkerAndRunTask task = new SetMarkerAndRunTask(instanceFullId, userName, marker);
        
        // The task is scheduled only for a future time. A null or past runTimeUtc sends it
        // immediately. The helper returns true whenever sending completes; exceptions propagate.
        if (runTimeUtc is {} runTimeUtcValue &&  runTimeUtcValue > DateTime.UtcNow)
            await task.SendAsync(context, runTimeUtcValue, CancellationToken.None).ConfigureAwait(false);
        else 
            await task.SendAsync(context, CancellationToken.None).ConfigureAwait(false);
        
        return true;
    }
        
    public override string Description => "Set marker IF IT POSSIBLE and run instance";
}
