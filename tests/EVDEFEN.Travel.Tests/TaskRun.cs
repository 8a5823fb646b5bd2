using BelbeRix;
using BrivoLio;
using EVDEFEN.Tasks;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// Runs a task as the task executor (057 TaskInstanceProcessor) does: its instance is saved, marked
/// pre-run and run (TaskInstance.RunAsync, which calls the task's DoTaskAsync); rows go into the
/// test database with parameterised SQL.
/// </summary>
internal static class TaskRun
{
    public static async Task<TaskInstance> RunAsync(TaskBase task, Type? mainItemType = null, string? mainItemId = null)
    {
        TestDatabase.TestDatabase.Use();
        await using var context = new DataContext();
        var instance = new TaskInstance(task.GetType().GetFullName()) { ProcessTask = task };
        if (mainItemType != null)
            (instance.MainItemTypeName, instance.MainItemId) = (mainItemType.GetFullName(), mainItemId);
        await instance.SaveAsync(context, false, CancellationToken.None);
        await instance.MarkPreRunAsync(context, CancellationToken.None);
        await instance.RunAsync(task.DryRun, context, CancellationToken.None);
        // The runner ends the item's run whatever the action answered (done, postponed, error).
        Assert.NotEqual(EVDEFEN.Processor.WorkItemStateEnum.Running, instance.State);
        return instance;
    }

    /// <summary>Runs the SQL with $1, $2 ... bound to the values; gives the first column of the first row.</summary>
    public static object? Sql(string sql, params object?[] values)
    {
        using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        db.Open();
        using var cmd = new NpgsqlCommand(sql, db);
        foreach (var v in values) cmd.Parameters.Add(new NpgsqlParameter { Value = v ?? DBNull.Value });
        return cmd.ExecuteScalar();
    }
}
