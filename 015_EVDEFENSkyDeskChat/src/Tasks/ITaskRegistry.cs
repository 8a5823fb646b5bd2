/*
 * Contract for creating, finding, listing and removing task states, including bulk removal of
 * those completed before a given time.
 */
using System;
using System.Collections.Generic;

namespace EVDEFEN.SkyDesk.Chat.Tasks;

public interface ITaskRegistry
{
    TaskState Create();
    bool TryGet(string taskId, out TaskState taskState);
    bool Remove(string taskId);
    IReadOnlyCollection<TaskState> GetAll();
    int RemoveCompletedBefore(DateTime completedBefore);
}
