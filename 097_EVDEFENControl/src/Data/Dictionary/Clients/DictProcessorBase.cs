/*
 * Compares a central dictionary, held in a local database, with each client's copy and exchanges
 * both with a cloud service through a GuardApiDictionary. The download path fetches client items
 * or change lists with GetDictAsync or GetDictChangesAsync. ProcessClientDictAsync or
 * ProcessClientChangesAsync then compare them with the center's records and store per-client,
 * per-property ClientValue rows in IDbStorage. The upload path first builds its payload with
 * PrepareGlobalUpload or PrepareSyncUpload from center records and stored ClientValues, then sends
 * it with UploadAsync or SyncUploadAsync. Derived classes supply the cloud calls and the typed
 * data storage, and progress flows out through DictSyncProcessing events.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Control.Services;
using EVDEFEN.DictSync;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Transfer;
using BelbeRix.Similar;

namespace EVDEFEN.Control.Data.Dictionary.Clients
{
    /// <summary>
    /// Базовый класс для процессинга словарей
    /// </summary>
    /// <typeparam name="TItem"></typeparam>
    public abstract class DictProcessorBase<TItem> : IDictProcessor<TItem>
        where TItem : class, IDictItem
    {
        /// <summary>
        /// Passed to GetDictDataStorage at the start of every operation that reads center records;
        /// the typed storage is requested per call, not held in a field.
        /// </summary>
        protected readonly IDbConnectionFabric ConnectionFabric;
        /// <summary>
        /// Holds ClientValue rows keyed by dictionary, client, record id and property name, each
        /// with a Locked flag. These are the differences between a client and the center, plus rows
        /// kept by KeepClientValue and "*" rows for records a client lacks.
        /// </summary>
        protected readonly IDbStorage _storage;
        /// <summary>
        /// Used only to open a DI scope around each cloud call, so a GuardApiDictionary is resolved
        /// per operation and released when that method's scope is disposed.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        protected readonly ILogger Logger;

        /// <summary>
        /// Raised synchronously from the processing methods; handlers run on the caller's thread
        /// between processing steps, so a slow handler delays the work.
        /// </summary>
        public event EventHandler<DictSyncProcessingEventArgs>? DictSyncProcessing;

        /// <summary>
        /// Left wholly to derived classes; nothing in this base calls it.
        /// </summary>
        public abstract Task CheckAsync(CancellationToken ct = default);

        /// <summary>
        /// Entry point for full or partial upload to cloud dictionary
        /// </summary>
        /// <param name="guardApiDictionary">Proxy for communication with Cloud</param>
        /// <param name="hostId"></param>
        /// <param name="items">items in downlodad to cloud</param>
        /// <param name="isPartial">Partial upload or not</param>
        /// <param name="ct">Cancelation Token</param>
        /// <returns></returns>
        protected abstract Task<UpdateResult?> OnUploadAsync(GuardApiDictionary guardApiDictionary, string hostId, object[] items, bool isPartial, CancellationToken ct);

        /// <summary>
        /// Entry point for differences upload to cloud dictionary
        /// </summary>
        /// <param name="guardApiDictionary">Proxy for communication with Cloud</param>
        /// <param name="hostId"></param>
        /// <param name="globalChanges">changes in downlodad to cloud</param>
        /// <param name="ct">Cancelation Token</param>
        /// <returns></returns>
        protected abstract Task<UpdateResult?> OnSyncUploadAsync(GuardApiDictionary guardApiDictionary, string hostId, GlobalChange[] globalChanges, CancellationToken ct);

        /// <summary>
        /// Загрузка словаря из облака
        /// </summary>
        /// <param name="guardApiDictionary"></param>
        /// <param name="hostId"></param>
        /// <param name="downloadIds"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        protected abstract Task<TItem?[]?> OnGetDictAsync(GuardApiDictionary guardApiDictionary, string hostId, string[]? downloadIds, CancellationToken ct);

        /// <summary>
        /// Загрузка словаря из облака
        /// </summary>
        /// <param name="guardApiDictionary"></param>
        /// <param name="hostId"></param>
        /// <param name="from">Changes from this date and time</param>
        /// <param name="downloadIds"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        protected abstract Task<LocalChange?[]?> OnGetDictChangesAsync(GuardApiDictionary guardApiDictionary, string hostId, DateTime from, string[]? downloadIds, CancellationToken ct);
        /// <summary>
        /// The returned storage supplies every center read used here: GetAsync,
        /// GetByIdsAsDictAsync, GetAllAsDictAsync, GetAllFromDateAsync, GetAllIdsAsync and
        /// CreateNewItem.
        /// </summary>
        protected abstract IDictDataStorage<TItem> GetDictDataStorage(IDbConnectionFabric dbConnectionFabric);

        /// <summary>
        /// Базовый конструктор для словарей
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <param name="connectionFabric"></param>
        /// <param name="storage"></param>
        /// <param name="logger"></param>
        /// <param name="dictName"></param>
        protected DictProcessorBase(
            IServiceProvider serviceProvider,
            IDbConnectionFabric connectionFabric,
            IDbStorage storage,
            ILogger logger,
            string dictName)
        {
            // DictName goes into every event and every ClientValue lookup, so it must equal the
            // name under which this dictionary's client values were saved.
            DictName = dictName;
            _serviceProvider = serviceProvider;
            ConnectionFabric = connectionFabric;
            _storage = storage;
            Logger = logger;
        }

        public string DictName { get; }

        public void RaiseDictSyncProcessing(DictSyncProcessingEventArgs args)
        {
            // The null-conditional call makes raising with no subscribers a no-op.
            DictSyncProcessing?.Invoke(this, args);
        }

        /// <summary>
        /// Make list of properties to compare
        /// </summary>
        /// <param name="excludeChangeProperties">when true then skip LastChange and LastAuthor</param>
        /// <returns></returns>
        protected System.Reflection.PropertyInfo[] GetDictProperties(bool excludeChangeProperties = true)
        {
            // Only properties that can be both read and written qualify. By default LastChange and
            // LastAuthor are left out so the comparisons ignore them; PrepareSyncUpload passes
            // false so outgoing changes include them too. Names are filtered by exact match.
            var type = typeof(TItem);
            return [.. type.GetProperties()
                .Where(p => p.CanRead && p.CanWrite
                    && (!excludeChangeProperties || (p.Name != nameof(IDictItem.LastChange) && p.Name != nameof(IDictItem.LastAuthor))))];
        }

        /// <summary>
        /// Process client changes related to center dictionary
        /// </summary>
        /// <param name="changes"></param>
        /// <param name="downloadIds"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public async Task<int> ProcessClientChangesAsync(LocalChange[] changes, string[]? downloadIds, CancellationToken ct)
        {
            // Returns how many ClientValue rows were saved as differences; each differing property
            // counts once, so one record with three differing properties adds 3.
            int differences = 0;
            var dictDataStorage = GetDictDataStorage(ConnectionFabric);
            var props = GetDictProperties();
            // Changes are handled client by client, in order of first appearance, so each client
            // gets its own start and completion events.
            var clientNames = changes.Select(x => x.Client).Distinct().ToArray();
            int processed = 0;

            foreach (var clientName in clientNames)
            {
                RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                    DictName,
                    downloadIds,
                    clientName,
                    DictProcessingTypeEnum.ChangesDownload,
                    0, null,
                    "Processing client dictionary changes"));

                // Progress events inside the loop fire only once more than a second has passed
                // since the last one.
                var sw = Stopwatch.StartNew();
                foreach (var change in changes.Where(x => x.Client == clientName))
                {
                    // The center record is loaded once per change. When it is absent, refV is null
                    // for every property, so any non-null received value becomes a difference.
                    var referenceItem = await dictDataStorage.GetAsync(change.ObjectId, ct);
                    foreach (var valueChange in change.Changes)
                    {
                        // Incoming property names match case-insensitively. Names with no writable
                        // property, and LastChange and LastAuthor, are skipped without any record.
                        var prop = props.FirstOrDefault(x => string.Equals(x.Name, valueChange.PropertyName, StringComparison.OrdinalIgnoreCase));
                        if (prop == null)
                        {
                            continue;
                        }

                        var refV = referenceItem == null ? null : prop.GetValue(referenceItem);
                        // The transport string is converted using the property's metadata before
                        // comparison, so typed values are compared, not strings; a null NewValue
                        // stays null.
                        var receivedV = valueChange.NewValue == null ? null : DataConverter.FromTransportString(valueChange.NewValue, prop);

                        // object.Equals treats two nulls as equal and compares boxed values by
                        // value, so a matching value reaches the else branch.
                        if (!object.Equals(refV, receivedV))
                        {
                            // DbValue keeps the raw transport string as received. Changed and
                            // Author come from the change, not from the center record.
                            var clientValue = new ClientValue()
                            {
                                DictName = change.DictName,
                                ClientName = change.Client,
                                RecordId = change.ObjectId,
                                PropertyName = valueChange.PropertyName,
                                DbValue = valueChange.NewValue,
                                Changed = change.Timestamp,
                                Author = change.Author,
                            };

                            // Saved without reading any existing row first; how an existing row
                            // for the same key is handled is up to SaveDictClientValueAsync.
                            await _storage.SaveDictClientValueAsync(clientValue, ct);
                            differences++;
                        }
                        else
                        {
                            // The received value now equals the center's, so any stored difference
                            // for this property is checked and either removed or kept up to date.
                            var clientV = await _storage.GetDictClientValueAsync(DictName, clientName, change.ObjectId, valueChange.PropertyName, ct);

                            // Set null if delete difference
                            if (clientV != null)
                            {
                                // When KeepClientValue is false, as in the base, the matching row
                                // is deleted. Kept properties are rewritten only when the stored
                                // string differs, which avoids a write when nothing changed.
                                if (!KeepClientValue(valueChange.PropertyName))
                                {
                                    await _storage.DeleteDictClientValueAsync(clientV, ct);
                                }
                                else if (clientV.DbValue != valueChange.NewValue)
                                {
                                    clientV.DbValue = valueChange.NewValue;
                                    await _storage.SaveDictClientValueAsync(clientV, ct);
                                }
                            }
                            else if (KeepClientValue(valueChange.PropertyName))
                            {
                                // A kept property gets a row even though its value matches the
                                // center, so the client's value is always on record for it.
                                clientV = new ClientValue()
                                {
                                    DictName = change.DictName,
                                    ClientName = change.Client,
                                    RecordId = change.ObjectId,
                                    PropertyName = valueChange.PropertyName,
                                    DbValue = valueChange.NewValue,
                                    Changed = change.Timestamp,
                                    Author = change.Author,
                                };

                                await _storage.SaveDictClientValueAsync(clientV, ct);
                            }
                        }
                    }

                    // processed is not reset per client and is divided by the total of all
                    // changes. With two clients of 50 changes each, the second client's progress
                    // runs from about 50 to 100.
                    processed++;

                    if (sw.ElapsedMilliseconds > 1000)
                    {
                        RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                            DictName,
                            downloadIds,
                            clientName,
                            DictProcessingTypeEnum.ChangesDownload,
                            processed * 100d / changes.Length, differences,
                            "Processing client dictionary changes"));
                        // Restarting the stopwatch begins the next one-second interval.
                        sw.Restart();
                    }
                }

                // The completion event carries the running total of differences, which includes
                // the clients handled before this one.
                RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                    DictName,
                    downloadIds,
                    clientName,
                    DictProcessingTypeEnum.ChangesDownload,
                    100, differences,
                    "Processing client dictionary changes completed"));
            }

            return differences;
        }

        /// <summary>
        /// Hook for derived classes: return true for a property whose client value must always be
        /// stored, even when it equals the center's. The base returns false for every name, so
        /// matching values remove their rows.
        /// </summary>
        protected virtual bool KeepClientValue(string valueChangePropertyName)
        {
            return false;
        }

        public virtual async Task<int> ProcessClientDictAsync(string clientName, string[] downloadIds, TItem?[] clientItems, CancellationToken ct)
        {
            // A null or empty downloadIds means a full comparison against every center record;
            // otherwise only the listed ids are loaded from the center.
            bool isPartialDownload = downloadIds != null && downloadIds.Length > 0;
            var dictProcessingType = isPartialDownload ? DictProcessingTypeEnum.PartialDownload : DictProcessingTypeEnum.FullDownload;

            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                downloadIds,
                clientName,
                dictProcessingType,
                0, null,
                "Processing client dictionary items"));
            // changes and recordIndex are declared outside the try so the finally block and
            // GetProgressPercent can read them.
            int changes = 0;
            int recordIndex = 0, totalRecords = 0;

            try
            {
                var dictDataStorage = GetDictDataStorage(ConnectionFabric);
                // Center records come back as a dictionary keyed by id, so each client item finds
                // its reference with one lookup.
                var centerItemsDict = isPartialDownload
                    ? await dictDataStorage.GetByIdsAsDictAsync(downloadIds, ct).ConfigureAwait(false)
                    : await dictDataStorage.GetAllAsDictAsync(ct).ConfigureAwait(false);
                // Existing ClientValues for this client come back grouped by record id, each with
                // the list of that record's property rows.
                var clientValuesDict = await _storage.GetDictClientValuesAsDictAsync(DictName, downloadIds, clientName, ct).ConfigureAwait(false);

                // Counts both passes. With 300 center records and 280 client items the total is
                // 580, and the first pass ends at 280 of 580, about 48%.
                totalRecords = centerItemsDict.Count + clientItems.Length;
                var dictProperties = GetDictProperties();
                var sw = Stopwatch.StartNew();

                foreach (var clientItem in clientItems)
                {
                    recordIndex++;

                    if (sw.ElapsedMilliseconds > 1000)
                    {
                        RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                            DictName,
                            downloadIds,
                            clientName,
                            dictProcessingType,
                            GetProgressPercent(), changes,
                            "Processing client dictionary items"));
                        sw.Restart();
                    }

                    // A client item with no center counterpart leaves referenceItem null, so every
                    // non-null property of it is saved as a difference.
                    centerItemsDict.TryGetValue(clientItem.Id, out TItem? referenceItem);
                    clientValuesDict.TryGetValue(clientItem.Id, out IList<ClientValue>? clientValues);

                    foreach (var prop in dictProperties)
                    {
                        var refV = referenceItem == null ? null : prop.GetValue(referenceItem);
                        var receivedV = prop.GetValue(clientItem);
                        // Looks for this property's existing row by exact name, so the row is
                        // updated in place instead of a second one being created.
                        var clientValue = clientValues?.FirstOrDefault(cv => cv.PropertyName == prop.Name);

                        if (!object.Equals(refV, receivedV))
                        {
                            if (clientValue != null)
                            {
                                // An existing row is reused with the new transport string and the
                                // client item's LastChange and LastAuthor.
                                clientValue.DbValue = DataConverter.ToTransportString(receivedV);
                                clientValue.Changed = clientItem.LastChange;
                                clientValue.Author = clientItem.LastAuthor;
                            }
                            else
                            {
                                clientValue = new ClientValue()
                                {
                                    DictName = this.DictName,
                                    ClientName = clientName,
                                    RecordId = clientItem.Id,
                                    PropertyName = prop.Name,
                                    DbValue = DataConverter.ToTransportString(receivedV),
                                    Changed = clientItem.LastChange,
                                    Author = clientItem.LastAuthor,
                                };
                            }


                            // Update differences when a reference variable has changed
                            if (await _storage.SaveDictClientValueAsync(clientValue, ct).ConfigureAwait(false))
                            {
                                // Only saves that SaveDictClientValueAsync reports as true add to
                                // the count, so the total follows what the storage returns.
                                changes++;
                            }
                        }
                        else
                        {
                            // Set null if there is no difference
                            if (clientValue != null)
                            {
                                // Same rule as in ProcessClientChangesAsync: drop the row unless
                                // the property is kept. Here the stored string is compared with a
                                // freshly converted transport string of the client value.
                                if (!KeepClientValue(prop.Name))
                                {
                                    await _storage.DeleteDictClientValueAsync(clientValue, ct).ConfigureAwait(false);
                                }
                                else if (clientValue.DbValue != DataConverter.ToTransportString(receivedV))
                                {
                                    clientValue.DbValue = DataConverter.ToTransportString(receivedV);
                                    await _storage.SaveDictClientValueAsync(clientValue, ct).ConfigureAwait(false);
                                }
                            }
                            else if (KeepClientValue(prop.Name))
                            {
                                // For kept properties with no row yet, a row is created from the
                                // client's value even though it matches the center.
                                clientValue = new ClientValue()
                                {
                                    DictName = this.DictName,
                                    ClientName = clientName,
                                    RecordId = clientItem.Id,
                                    PropertyName = prop.Name,
                                    DbValue = DataConverter.ToTransportString(receivedV),
                                    Changed = clientItem.LastChange,
                                    Author = clientItem.LastAuthor,
                                };

                                await _storage.SaveDictClientValueAsync(clientValue, ct).ConfigureAwait(false);
                            }
                        }
                    }
                }

                // change check
                foreach (var id in centerItemsDict.Keys)
                {
                    // Second pass: goes over center ids and continues recordIndex from where the
                    // first pass stopped, so progress runs on toward 100.
                    recordIndex++;

                    if (sw.ElapsedMilliseconds > 1000)
                    {
                        RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                            DictName,
                            downloadIds,
                            clientName,
                            dictProcessingType,
                            GetProgressPercent(), changes,
                            "Processing client dictionary items"));
                        sw.Restart();
                    }

                    // Ids the client has were handled in the first pass; only center records
                    // missing from the client get a marker row.
                    if (clientItems.Any(x => x.Id == id))
                    {
                        continue;
                    }

                    // One marker row per missing record, with PropertyName "*", DbValue "n" and a
                    // MinValue timestamp, stands for the whole record, not for any one property.
                    var clientValue = new ClientValue()
                    {
                        DictName = this.DictName,
                        ClientName = clientName,
                        RecordId = id,
                        PropertyName = "*",
                        DbValue = "n",
                        Changed = DateTime.MinValue,
                        Author = null,
                        Comments = "No record in client directory",
                    };

                    if (await _storage.SaveDictClientValueAsync(clientValue, ct).ConfigureAwait(false))
                    {
                        changes++;
                    }
                }

                // The count covers differing properties saved in the first pass and marker rows
                // saved in the second.
                return changes;
            }
            finally
            {
                // Runs in finally, so listeners receive a 100 event with the count reached so far
                // even when an exception ends processing.
                RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                    DictName,
                    downloadIds,
                    clientName,
                    dictProcessingType,
                    100, changes,
                    "Processing client dictionary items completed"));
            }

            // Local function reading the captured counters. The zero check returns 100 when there
            // are no center records and no client items, avoiding a division by zero.
            double GetProgressPercent()
            {
                return totalRecords == 0 ? 100 : (recordIndex * 100d / totalRecords);
            }
        }

        public Task<int> ProcessClientDictAsync(string clientName, string[]? downloadIds, object?[] items, CancellationToken ct)
        {
            // Adapts an untyped array. OfType keeps only elements that are TItem and drops nulls,
            // so null or foreign elements are never compared.
            return ProcessClientDictAsync(clientName, downloadIds,
                [.. items.OfType<TItem?>()], ct);
        }

        /// <summary>
        /// Prepare every records in client dictionary
        /// </summary>
        /// <param name="clientName"></param>
        /// <param name="uploadIds"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public virtual async Task<object?[]?> PrepareGlobalUpload(string clientName, string[]? uploadIds, CancellationToken ct)
        {
            // Builds the set of center items for a full or partial upload, and updates Locked
            // flags on ClientValues whose records exist for the client but not in the center.
            var isPartialUpload = uploadIds != null && uploadIds.Length > 0;
            var uploadType = isPartialUpload ? "partial" : "full";
            var eventMessage = $"Prepare {uploadType} dictionary upload";
            var dictProcessingType = isPartialUpload ? DictProcessingTypeEnum.PartialUpload : DictProcessingTypeEnum.FullUpload;

            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                uploadIds,
                clientName,
                dictProcessingType, 0, null,
                eventMessage));

            var dictDataStorage = GetDictDataStorage(ConnectionFabric);
            // A null or empty uploadIds loads every center record; otherwise only the listed ids
            // are loaded.
            var centerItemsDict = isPartialUpload
                ? await dictDataStorage.GetByIdsAsDictAsync(uploadIds, ct).ConfigureAwait(false)
                : await dictDataStorage.GetAllAsDictAsync(ct).ConfigureAwait(false);

            var props = GetDictProperties();
            var clientValuesDict = await _storage.GetDictClientValuesAsDictAsync(DictName, uploadIds, clientName, ct).ConfigureAwait(false);

            var sw = Stopwatch.StartNew();
            int recordIndex = 0;

            // Deleted client items
            foreach ((string clientItemId, IList<ClientValue> clientRecordValues) in clientValuesDict)
            {
                if (centerItemsDict.TryGetValue(clientItemId, out TItem? centerItem))
                    continue; //Dict item exists in center

                // When any value of a missing record is Locked, the record is rebuilt from its
                // locked values and added to the upload, and those values are unlocked. Otherwise
                // all its values are locked and the record stays out of this upload.
                if (clientRecordValues.Any(x => x.Locked))
                {
                    // Restore item put in delete by user
                    centerItem = dictDataStorage.CreateNewItem(clientItemId);
                    if (centerItem == null)
                    {
                        // A record that cannot be created is logged and skipped, with its values
                        // still counted toward progress.
                        Logger.LogError("Cannot restore deleted item {ItemId}", clientItemId);
                        recordIndex += clientRecordValues.Count;
                        continue;
                    }

                    // Dictionary.Add throws if the created item's id is already a key.
                    centerItemsDict.Add(centerItem.Id, centerItem);

                    foreach (var clientValue in clientRecordValues)
                    {
                        recordIndex++;
                        if (!clientValue.Locked)
                            continue;
                        // The flag is cleared both in memory and in storage before the value is
                        // copied into the rebuilt item.
                        clientValue.Locked = false; //Unset locked before updte center item
                        await _storage.SetClientValueLockAsync(clientValue, false, ct);

                        // Property names match exactly here, unlike the case-insensitive lookup in
                        // ProcessClientChangesAsync; unmatched names leave that property at its
                        // CreateNewItem default.
                        var prop = props.FirstOrDefault(x => x.Name == clientValue.PropertyName);
                        if (prop == null)
                        {
                            continue;
                        }
                        // A null DbValue sets the property to null; otherwise the transport string
                        // is converted to the property's type.
                        prop.SetValue(centerItem, clientValue.DbValue == null ? null : DataConverter.FromTransportString(clientValue.DbValue, prop));
                    }
                }
                else
                {
                    foreach (var clientValue in clientRecordValues)
                    {
                        // Values already locked are skipped and not counted, so only newly locked
                        // values advance recordIndex.
                        if (clientValue.Locked)
                            continue;
                        recordIndex++;
                        clientValue.Locked = true;
                        await _storage.SetClientValueLockAsync(clientValue, true, ct);
                    }
                }

                if (sw.ElapsedMilliseconds > 1000)
                {
                    RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                        DictName,
                        uploadIds,
                        clientName,
                        dictProcessingType,
                        (recordIndex * 50 / clientRecordValues.Count), null,
                        eventMessage));
                    sw.Restart();
                }
            }

            // Preparation ends at 50; UploadAsync goes on to report 75 and 100.
            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                uploadIds,
                clientName,
                dictProcessingType, 50, null,
                eventMessage));

            // Returns the center items, including rebuilt ones, as objects ready for UploadAsync.
            return centerItemsDict.Values.Cast<object>().ToArray();
        }

        /// <summary>
        /// Uploading dictionary for Cloud
        /// </summary>
        /// <param name="clientName"></param>
        /// <param name="hostId"></param>
        /// <param name="items"></param>
        /// <param name="uploadIds"></param>
        /// <param name="isPartial"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        public async Task<UpdateResult> UploadAsync(string clientName, string hostId, object?[] items, string[]? uploadIds, bool isPartial, CancellationToken ct)
        {
            // Partial or full is decided by the isPartial argument; uploadIds is only passed into
            // the events.
            var uploadType = isPartial ? "Partial" : "Full";
            var eventMessage = $"{uploadType} dictionary upload";
            var dictProcessingType = isPartial ? DictProcessingTypeEnum.PartialUpload : DictProcessingTypeEnum.FullUpload;

            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                uploadIds,
                clientName,
                dictProcessingType,
                75, null,
                eventMessage));

            // The scope, and the GuardApiDictionary resolved from it, is disposed when this method
            // returns.
            using var scope = _serviceProvider.CreateScope();
            var guardApiDictionary = scope.ServiceProvider.GetService<GuardApiDictionary>();
            if (guardApiDictionary == null)
            {
                Logger.LogCritical("Cannot GetService<GuardApiDictionary>()");
                throw new ApplicationException("Cannot GetService<GuardApiDictionary>()");
            }
            // The completion event below fires before the result is checked, so listeners see 100
            // even when the upload then fails.
            var result = await OnUploadAsync(guardApiDictionary, hostId, items, isPartial, ct);

            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                uploadIds,
                clientName,
                dictProcessingType,
                100, null,
                $"{eventMessage} completed"));

            // A null result throws with the proxy's LastError, or with a generic message when
            // LastError is null.
            return result ?? throw new ApplicationException(guardApiDictionary.LastError ?? $"{uploadType} upload error.");
        }

        /// <summary>
        /// Dictionary entry point what client has differences with center
        /// </summary>
        /// <param name="clientName"></param>
        /// <param name="syncSinceTimeUtc"></param>
        /// <param name="uploadIds"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public virtual async Task<GlobalChange[]> PrepareSyncUpload(string clientName, DateTime syncSinceTimeUtc, string[]? uploadIds, CancellationToken ct)
        {
            // Produces the changes to send for one client: records changed since syncSinceTimeUtc
            // as Added or Changed, then records deleted from the center as Deleted.
            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                uploadIds,
                clientName,
                DictProcessingTypeEnum.ChangesUpload,
                0, null,
                "Dictionary changes prepare to upload"));

            var dictDataStorage = GetDictDataStorage(ConnectionFabric);
            // Only center records returned for the given time are considered in the Added and
            // Changed pass.
            var allCenterItems = (await dictDataStorage.GetAllFromDateAsync(syncSinceTimeUtc, ct)).ToArray();
            List<GlobalChange> changes = [];
            // false keeps LastChange and LastAuthor, so they are sent along with the other
            // properties.
            var props = GetDictProperties(false);

            var sw = Stopwatch.StartNew();
            int processed = 0;

            // Items
            var allClientValues = await _storage.GetAllClientValuesAsync(DictName, clientName, ct);
            foreach (var item in allCenterItems)
            {
                // With a non-empty uploadIds, records whose id is not listed are skipped; null or
                // empty means no filter.
                if (uploadIds != null && uploadIds.Length > 0 && uploadIds.All(x => x != item.Id))
                {
                    continue;
                }

                var clientValues = allClientValues
                    .Where(x => x.RecordId == item.Id)
                    .ToArray();
                // A record with no client rows is sent as Added, listing every property with a
                // null old value.
                if (clientValues.Length == 0)
                {
                    // No client variables - add item
                    List<ValueChange> valueChanges = [];
                    foreach (var prop in props)
                    {
                        var newValue = prop.GetValue(item);
                        valueChanges.Add(new ValueChange(prop.Name, null, DataConverter.ToTransportString(newValue)));
                    }
                    var change = new GlobalChange(item.Id, ObjectChangeTypeEnum.Added, [.. valueChanges]);
                    changes.Add(change);
                }
                else
                {
                    // Changed client variables
                    List<ValueChange> valueChanges = [];
                    // Otherwise a Changed entry lists only properties that have unlocked rows,
                    // with the client's stored string as the old value and the center's current
                    // value as the new one. A record whose rows are all locked still gets a
                    // Changed entry with an empty list.
                    foreach (var clientValue in clientValues)
                    {
                        if (clientValue.Locked)
                        {
                            // Skip global values
                            continue;
                        }

                        var prop = props.FirstOrDefault(x => x.Name == clientValue.PropertyName);
                        if (prop == null)
                        {
                            continue;
                        }

                        var newValue = prop.GetValue(item);
                        var oldValue = clientValue.DbValue;
                        valueChanges.Add(new ValueChange(prop.Name, oldValue, DataConverter.ToTransportString(newValue)));
                    }

                    var change = new GlobalChange(item.Id, ObjectChangeTypeEnum.Changed, [.. valueChanges]);
                    changes.Add(change);

                    Logger.LogDebug("Add {RecordId} to change on {ClientName}: {@PropertyNames}", item.Id, clientName, valueChanges.Select(x => x.PropertyName).ToArray());
                }

                processed++;
                // This pass reports up to 45. With 200 records, after 100 the value is 100 × 45 /
                // 200 = 22.5.
                if (sw.ElapsedMilliseconds > 1000)
                {
                    RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                        DictName,
                        uploadIds,
                        clientName,
                        DictProcessingTypeEnum.ChangesUpload,
                        processed * 45d / allCenterItems.Length, null,
                        "Dictionary changes prepare to upload"));
                    sw.Restart();
                }
            }

            // Deletions
            var centerIds = (await dictDataStorage.GetAllIdsAsync(ct)).ToHashSet();
            var grouped = allClientValues.GroupBy(x => x.RecordId);
            foreach (var group in grouped)
            {
                if (uploadIds != null && uploadIds.Length > 0 && uploadIds.All(x => x != group.Key))
                {
                    continue;
                }
                // A record gets at most one change: ids already added above, or still present in
                // the center, are skipped.
                if (changes.Any(x => x.ObjectId == group.Key) || centerIds.Contains(group.Key))
                {
                    // Already change exist, or the record still exists in the center, skip
                    continue;
                }

                // Any locked row keeps the record from being sent as deleted.
                if (group.Any(x => x.Locked))
                {
                    // Skip delete if record marked as locked
                    Logger.LogDebug("Skip {RecordId} from deletion as it has locked property", group.Key);
                    continue;
                }

                // Deleted entries carry no value changes, only the record id.
                var change = new GlobalChange(group.Key, ObjectChangeTypeEnum.Deleted, []);
                changes.Add(change);
                Logger.LogDebug("Add {RecordId} for deletion on {ClientName}", group.Key, clientName);
            }

            // Preparation ends at 50; SyncUploadAsync goes on to report 75 and 100.
            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                uploadIds,
                clientName,
                DictProcessingTypeEnum.ChangesUpload,
                50, null,
                "Dictionary changes prepare to upload"));
            return [.. changes];
        }

        /// <summary>
        /// Делает загрузку разницы
        /// </summary>
        /// <param name="clientName">Имя клиента - может исчезнуть после перенаправления log из processing в обычное</param>
        /// <param name="hostId"></param>
        /// <param name="uploadIds">uploadIds пришлось вернуть для событий?</param>
        /// <param name="globalChanges">Список изменений для выгрузки в облако</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        public async Task<UpdateResult> SyncUploadAsync(string clientName, string hostId, GlobalChange[] globalChanges, string[]? uploadIds, CancellationToken ct)
        {
            // Sends changes built by PrepareSyncUpload; uploadIds serves only for event reporting.
            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                uploadIds,
                clientName,
                DictProcessingTypeEnum.ChangesUpload,
                75, null,
                "Dictionary changes upload"));

            using var scope = _serviceProvider.CreateScope();
            var guardApiDictionary = scope.ServiceProvider.GetService<GuardApiDictionary>();
            if (guardApiDictionary == null)
            {
                Logger.LogCritical("Cannot GetService<GuardApiDictionary>()");
                throw new ApplicationException("Cannot GetService<GuardApiDictionary>()");
            }
            // As in UploadAsync, the completion event is raised before the result is checked.
            var result = await OnSyncUploadAsync(guardApiDictionary, hostId, globalChanges, ct);

            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                uploadIds,
                clientName,
                DictProcessingTypeEnum.ChangesUpload,
                100, null,
                "Dictionary changes upload completed"));

            // A null result throws with the proxy's LastError, or with a generic message when
            // LastError is null.
            return result ?? throw new ApplicationException(guardApiDictionary.LastError ?? "Changes upload error.");
        }

        async Task<object?[]?> IDictProcessorBase.GetDictAsync(string clientName, string hostId, string[]? downloadIds, CancellationToken ct)
        {
            // Untyped interface entry; the typed array returned by GetDictAsync is handed back as
            // object?[] through reference-type array covariance.
            return await GetDictAsync(clientName, hostId, downloadIds, ct);
        }

        /// <summary>
        /// Процесс получения словаря из облака
        /// </summary>
        /// <param name="clientName"></param>
        /// <param name="hostId"></param>
        /// <param name="downloadIds"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        /// <exception cref="ApplicationException"></exception>
        public async Task<TItem?[]?> GetDictAsync(string clientName, string hostId, string[]? downloadIds, CancellationToken ct)
        {
            // A null or empty downloadIds means a full download; the flag only picks the event
            // type and messages, and downloadIds is passed on unchanged.
            bool isPartial = downloadIds != null && downloadIds.Length > 0;
            var downloadType = isPartial ? "Partial" : "Full";
            var eventMessage = $"{downloadType} directory download";
            var dictProcessingType = isPartial ? DictProcessingTypeEnum.PartialDownload : DictProcessingTypeEnum.FullDownload;

            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                downloadIds,
                clientName,
                dictProcessingType,
                25, null,
                eventMessage));

            // The scope, and the GuardApiDictionary resolved from it, is disposed when this method
            // returns.
            using var scope = _serviceProvider.CreateScope();
            var guardApiDictionary = scope.ServiceProvider.GetService<GuardApiDictionary>();
            if (guardApiDictionary == null)
            {
                Logger.LogCritical("Cannot GetService<GuardApiDictionary>()");
                throw new ApplicationException("Cannot GetService<GuardApiDictionary>()");
            }

            var result = await OnGetDictAsync(guardApiDictionary, hostId, downloadIds, ct);

            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                downloadIds,
                clientName,
                dictProcessingType,
                100, null,
                $"{eventMessage} completed"));

            // A null result throws with LastError or a generic message, after the completion event
            // has already gone out.
            return result ?? throw new ApplicationException(guardApiDictionary.LastError ?? $"{downloadType} download error.");
        }

        /// <summary>
        /// Fetches changes since from for this client and stamps each one with the client and
        /// dictionary names, which ProcessClientChangesAsync then groups by and saves rows under.
        /// </summary>
        public async Task<LocalChange?[]?> GetDictChangesAsync(string clientName, string hostId, DateTime from, string[]? downloadIds, CancellationToken ct)
        {
            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                downloadIds,
                clientName,
                DictProcessingTypeEnum.ChangesDownload,
                25, null,
                "Directory partial download"));

            using var scope = _serviceProvider.CreateScope();
            var guardApiDictionary = scope.ServiceProvider.GetService<GuardApiDictionary>();
            if (guardApiDictionary == null)
            {
                Logger.LogCritical("Cannot GetService<GuardApiDictionary>()");
                throw new ApplicationException("Cannot GetService<GuardApiDictionary>()");
            }

            var result = await OnGetDictChangesAsync(guardApiDictionary, hostId, from, downloadIds, ct);
            // Set client & dict name
            foreach (var item in result ?? [])
            {
                // Overwrites whatever the cloud returned, so grouping and stored rows always use
                // this caller's client name and this processor's DictName.
                item.Client = clientName;
                item.DictName = DictName;
            }

            RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(
                DictName,
                downloadIds,
                clientName,
                DictProcessingTypeEnum.ChangesDownload,
                100, null,
                "Directory partial download completed"));
            // A null result throws only after the completion event; an empty array is returned as
            // is.
            return result ?? throw new ApplicationException(guardApiDictionary.LastError ?? "Partial download error.");
        }
    }
}
