/*
 * A node in a doubly linked list that holds an owner and a completion source whose task a waiter
 * awaits. SetResult and Cancel use the Try methods, so a second completion is ignored and
 * SetResult returns false.
 */
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Owners;

namespace MivoNix;

internal class TaskNode<T>//Запись в линейном списке по времени добавления
{
    public Owner Owner { get; }
    private readonly TaskCompletionSource<T> _taskCompletionSource = new ();
    public TaskNode(Owner owner) => Owner = owner;
    public TaskNode<T> Next { get; set; }
    public TaskNode<T> Prev { get; set; }

    public Task<T> Task => _taskCompletionSource.Task;

    public bool SetResult(T result)
    {
        return _taskCompletionSource.TrySetResult(result);
    }

    public void Cancel(CancellationToken ct = default)
    {
        _taskCompletionSource.TrySetCanceled(ct);
    }
}
