/*
 * Declares the contract for a per-dictionary sync processor that moves dictionary data between the
 * control side and clients. The base interface works on untyped object arrays, plus LocalChange
 * and GlobalChange arrays for change-based transfers. IDictProcessor<TItem> re-declares two of
 * those methods with TItem arrays through new. Which overload runs therefore depends on whether
 * the caller holds the base or the generic interface.
 */
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.Control.Data.Dictionary;

public interface IDictProcessorBase
{
    /// <summary>
    /// Paired with the public RaiseDictSyncProcessing, so any holder of the interface can cause
    /// this event to fire.
    /// </summary>
    event EventHandler<DictSyncProcessingEventArgs>? DictSyncProcessing;
    string DictName { get; }

    Task<int> ProcessClientChangesAsync(LocalChange[] changes, string[]? downloadIds, CancellationToken ct);
    Task<LocalChange[]?> GetDictChangesAsync(string clientName, string hostId, DateTime from, string[]? downloadIds, CancellationToken ct);
    Task<object[]> GetDictAsync(string clientName, string hostId, string[]? downloadIds, CancellationToken ct);
    Task<int> ProcessClientDictAsync(string clientName, string[]? downloadIds, object[] items, CancellationToken ct);
    Task<object[]> PrepareGlobalUpload(string clientName, string[] uploadIds, CancellationToken ct);
    Task<UpdateResult> UploadAsync(string clientName, string hostId, object[] items, string[]? uploadIds, bool isPartial, CancellationToken ct);
    Task<GlobalChange[]> PrepareSyncUpload(string clientName, DateTime syncSinceTimeUtc, string[] uploadIds, CancellationToken ct);
    Task<UpdateResult> SyncUploadAsync(string clientName, string hostId, GlobalChange[] globalChanges, string[]? uploadIds, CancellationToken ct);

    void RaiseDictSyncProcessing(DictSyncProcessingEventArgs args);
}

public interface IDictProcessor<TItem>: IDictProcessorBase
    where TItem: class, IDictItem
{
    /// <summary>
    /// Hides the object[] overload, but a call made through IDictProcessorBase still binds to the
    /// object[] version.
    /// </summary>
    new Task<int> ProcessClientDictAsync(string clientName, string[]? downloadIds, TItem[] items, CancellationToken ct);
    /// <summary>
    /// Unlike the base overload, downloadIds is not nullable here.
    /// </summary>
    new Task<TItem[]> GetDictAsync(string clientName, string hostId, string[] downloadIds, CancellationToken ct);
    /// <summary>
    /// The token defaults, so CheckAsync() may be called with no arguments.
    /// </summary>
    Task CheckAsync(CancellationToken ct = default);
}
