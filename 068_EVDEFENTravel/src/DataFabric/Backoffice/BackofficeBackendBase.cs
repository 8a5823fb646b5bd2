/*
 * Acts as a data backend for objects synced with a back office, where filling an object is the
 * only operation that does real work: saves report false and searches return no results.
 * OnFillDataAsync normalises LastSyncedWithBackoffice and calls the overridable
 * OnBackofficeFillDataAsync. On success it stamps the sync time with the current UTC time. The
 * synchronous OnFillData blocks on that same path. Exceptions are logged and turned into an error
 * result, and a DualPersistentObject also has its state recorded as NotSynced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Configuration;
using BelbeRix;
using EVDEFEN.Travel.Configuration;

namespace EVDEFEN.Travel.DataFabric.Backoffice;

public class BackofficeBackendBase : DbBackend
{
    /// <summary>
    /// ReadOnly starts as true and changes only when OnInitSettings copies the configured value.
    /// </summary>
    public BackofficeBackendBase()
    {
        ReadOnly = true;
    }

    public override bool IsSlow => true;

    /// <summary>
    /// True when any backend registered in ObjectFabric.Backends is of this type or a subclass.
    /// </summary>
    public static bool IsBackendExists()
    {
        return ObjectFabric.Backends.OfType<BackofficeBackendBase>().Any();
    }

    protected bool ReadOnly { get; set; }

    public override bool OnDeleteObject(IPersistentObject obj, DataContext context)
    {
        throw new NotImplementedException();
    }

    public override long GetCount(Type instanceType, List<BackendParameter> searchParameters, DataContext context)
    {
        throw new NotImplementedException();
    }

    protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
    {
        return false;
    }

    protected override void OnInitSettings(BackendConfiguration configuration)
    {
        // The direct cast throws InvalidCastException when the configuration is not a
        // BackofficeBackendConfiguration.
        var c = (BackofficeBackendConfiguration)configuration;

        ReadOnly = c.ReadOnly;

        base.OnInitSettings(configuration);
    }

    public override bool CanSearch(Type objectType)
    {
        return true;
    }

    public override bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
    {
        throw new NotImplementedException();
    }

    public override bool FillDelayed(IPersistentObject persistentObject, string propertyName, DataContext context)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Returning true marks the fill as successful; with this default of false, every fill ends in
    /// an error result unless a subclass overrides it.
    /// </summary>
    protected virtual Task<bool> OnBackofficeFillDataAsync(BackofficePersistentObject obj, DataContext context, bool forEdit, CancellationToken ct)
    {
        return Task.FromResult(false);
    }


    protected override async Task<FillDataResult> OnFillDataAsync(IPersistentObject obj, DataContext context, bool forEdit, object[]? additionalParameters,
                                                                  CancellationToken ct)
    {
        Log.ForContext<BackofficeBackendBase>().Verbose("OnFillData");
        ArgumentNullException.ThrowIfNull(context, nameof(context));

        string reason;
        try
        {
            // An object that is not a BackofficePersistentObject leaves boObj null, skips the fill
            // and falls through to the error result.
            var boObj = obj as BackofficePersistentObject;
            // When boObj is null, both null-conditional comparisons are false, so the assignment
            // below never runs on null.
            if (boObj?.LastSyncedWithBackoffice == DateTime.MinValue || boObj?.LastSyncedWithBackoffice == DateTime.MaxValue)
            {
                //ensure that we don't have any null date! otherwise something won't work.
                boObj.LastSyncedWithBackoffice = new DateTime(1900, 1, 1);
            }

            if (boObj is not null)
            {
                // Only a true result counts as success; false falls through to the "not done"
                // error result.
                if (await OnBackofficeFillDataAsync(boObj, context, forEdit, ct).ConfigureAwait(false))
                {
                    //some entity may not have a sync manager; in that case the LastSyncedWithBackoffice is not editable and the backend is not performing sync; 
                    // that means that the LastSyncedWithBackoffice will be not updated so the timestamp will be always the minimunm value
                    if (boObj.LastSyncedWithBackoffice != DateTime.MaxValue && boObj.LastSyncedWithBackoffice != DateTime.MinValue)
                    {
                        boObj.LastSyncedWithBackoffice = DateTime.UtcNow;
                    }
                    else
                        Log.ForContext<BackofficeBackendBase>().Verbose("OnFillData - Ignore LastSynced update");
                        
                    Log.ForContext<BackofficeBackendBase>().Verbose("OnFillData done ok");
                    return new FillDataResult(boObj);
                }
            }
            
            Log.ForContext<BackofficeBackendBase>().Debug("OnFillData not done");
            return new FillDataResult(FillDataResultStatusEnum.Error, $"Cannot fill object data");
        }
        catch (Exception err)
        {
            // The message is kept in reason for the error text built after the catch.
            reason = err.Message;
            // Only a DualPersistentObject gets its sync state recorded; any other object is only
            // logged.
            if (obj is DualPersistentObject dualPersistentObject)
            {

                //we need to save and call events so other backends will be able to retry; otherwise this backend will lost trace of objects that has not been properly fetched.
                await dualPersistentObject.SetSyncResultAsync(context, SyncStateEnum.NotSynced, $"Backoffice backend error: {err.Message}", ct);
            }

            Log.ForContext<BackofficeBackendBase>().Error(err, "OnFillDataAsync");
        }

        // Only the catch path reaches this line, because the try block always returns. For
        // example, an exception with message "timeout" gives "Cannot fill object data: timeout",
        // and a blank message gives just "Cannot fill object data".
        return new FillDataResult(FillDataResultStatusEnum.Error, $"Cannot fill object data{(string.IsNullOrWhiteSpace(reason) ? "" : $": {reason}")}");
    }

    protected override FillDataResult OnFillData(IPersistentObject obj, DataContext context, bool forEdit, object[]? additionalParameters)
    {
        // The async path runs with CancellationToken.None, so the synchronous call cannot be
        // cancelled.
        return AsyncHelpers.RunSync(() => OnFillDataAsync(obj, context, forEdit, additionalParameters, CancellationToken.None));
    }

    /// <summary>
    /// The sync and async search methods for both ids and objects return empty arrays, even though
    /// CanSearch reports true for every type.
    /// </summary>
    protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
    {
        return [];
    }

    protected override Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
    {
        return Task.FromResult(Array.Empty<string>());
    }

    protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context,
                                                           bool editMode)
    {
        return [];
    }

    protected override Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode,
                                                                      CancellationToken ct)
    {
        return Task.FromResult(Array.Empty<IPersistentObject>());
    }
}
