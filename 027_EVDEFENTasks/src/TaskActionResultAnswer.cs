/*
 * Result answer that views its WorkItem as a TaskInstance, with an optional next run time.
 */
#nullable enable

using System;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Tasks;

public class TaskActionResultAnswer : ActionResultAnswer
{
    public TaskInstance? Task => (TaskInstance?) WorkItem;
    public DateTime? NextRun { get; set; }
}
