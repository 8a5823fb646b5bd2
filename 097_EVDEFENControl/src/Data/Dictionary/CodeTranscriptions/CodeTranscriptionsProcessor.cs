/*
 * Connects the CodeTranscriptions dictionary to the shared dictionary processor base. Each
 * override forwards to the matching CodeTranscriptions call on GuardApiDictionary: full upload,
 * change upload, load by ids and fetch of changes since a time. Local data lives in a
 * CodeTranscriptionsDictDataStorage. CheckAsync performs no checks and completes at once.
 */
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.Control.Data.Dictionary.Country;
using EVDEFEN.Control.Services;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary.CodeTranscriptions;
using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.Control.Data.Dictionary.CodeTranscriptions;

public class CodeTranscriptionsProcessor : EVDEFEN.Control.Data.Dictionary.Clients.DictProcessorBase<EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions>
{
    public CodeTranscriptionsProcessor(
        IServiceProvider serviceProvider, IDbConnectionFabric connectionFabric, IDbStorage storage, ILogger<CodeTranscriptionsProcessor> logger)
        : base(serviceProvider, connectionFabric, storage, logger, "CodeTranscriptions")
    {
    }

    public override Task CheckAsync(CancellationToken ct = default)
    {
        return Task.CompletedTask;
    }

    protected override Task<EVDEFEN.DictSync.Dictionary.UpdateResult> OnUploadAsync(GuardApiDictionary guardApiDictionary, string hostId, object[] items,
        bool isPartial, CancellationToken ct)
    {
        // OfType leaves out any element that is not a CodeTranscriptions item, nulls included, so
        // only matching items reach the upload call.
        return guardApiDictionary.UploadCodeTranscriptionsAsync(hostId, items.OfType<global::EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions>().ToArray(), isPartial, ct);
    }

    protected override Task<EVDEFEN.DictSync.Dictionary.UpdateResult> OnSyncUploadAsync(GuardApiDictionary guardApiDictionary, string hostId, GlobalChange[] globalChanges, CancellationToken ct)
    {
        return guardApiDictionary.UploadCodeTranscriptionsChangesAsync(hostId, globalChanges, ct);
    }

    protected override Task<EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions[]> OnGetDictAsync(GuardApiDictionary guardApiDictionary, string hostId,
        string[] downloadIds, CancellationToken ct)
    {
        return guardApiDictionary.LoadCodeTranscriptionsAsync(hostId, downloadIds, ct);
    }

    /// <summary>
    /// The from time and the downloadIds filter are passed through unchanged to select which
    /// changes come back.
    /// </summary>
    protected override Task<LocalChange[]> OnGetDictChangesAsync(GuardApiDictionary guardApiDictionary, string hostId, DateTime @from, string[] downloadIds,
        CancellationToken ct)
    {
        return guardApiDictionary.GetCodeTranscriptionsChangesAsync(hostId, from, downloadIds, ct);
    }

    /// <summary>
    /// The storage is built from the base ConnectionFabric property; the dbConnectionFabric
    /// parameter is not read here.
    /// </summary>
    protected override IDictDataStorage<EVDEFEN.DictSync.Dictionary.CodeTranscriptions.CodeTranscriptions> GetDictDataStorage(IDbConnectionFabric dbConnectionFabric)
    {
        return new CodeTranscriptionsDictDataStorage(ConnectionFabric);
    }
}
