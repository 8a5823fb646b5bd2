/*
 * Synchronizes each dictionary type whose update regulation is ready for slave sync, copying
 * records from a named source fabric into the local store under a per-type sync lock. For each
 * type it first flags every non-local, undeleted record as deleted by "DictSync", then walks the
 * source ids. Records the source still delivers are written or unflagged through
 * UpdateDictionaryValuesAsync, while local ids the source lacks are counted and then deleted or
 * flagged. ClearData and the NotSync copy keep locally held property values out of the sync.
 * Failures reschedule the task while it is young, and cancellation reschedules it.
 */
using Npgsql;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Processor;

namespace EVDEFEN.Maintenance.Tasks
{
    public class DictionaryUpdaterAction : WatchdogActionBase
    {
        public DictionaryUpdaterAction() : base(typeof(TaskActionResultAnswer)) { }

        protected override string DefaultTitle { get => "Dictionary updater action"; }

        public override bool HasProperties => false;

        /// <summary>
        /// Saves each source value whose id has no local object, or whose local object is non-local
        /// and has an older LastSave, and returns how many were saved. Values go in ascending Id
        /// order through a DataContext built from the caller's context. Unlike the single-value
        /// overload, it leaves DictSynced, NotSync properties and deletion flags untouched.
        /// </summary>
        private async Task<int> UpdateDictionaryValuesAsync(DataContext context, Type dictType, List<IPersistentObject> sourceValues, CancellationToken ct)
        {
            int ret = 0;
            await using var localContext = new DataContext(context);

            foreach (var sourceVal in sourceValues.OrderBy(x => x.Id))
            {
                var localVal = await ObjectFabric.GetObjectAsync(dictType, sourceVal.Id, localContext, true, ct).ConfigureAwait(false) as DictionaryPersistentObject;
                if (localVal == null)
                {
                    ret++;
                    await sourceVal.SaveAsync(localContext, false, ct).ConfigureAwait(false);
                    continue;
                }

                // IsLocal entries are never overwritten. With source LastSave 10:05 and local
                // 10:00 the value is saved, and with equal times it is skipped.
                if (!localVal.IsLocal && sourceVal.LastSave > localVal.LastSave)
                {
                    ret++;
                    await sourceVal.SaveAsync(localContext, false, ct).ConfigureAwait(false);
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns true only when sourceValue was written locally. ClearData runs first, so a newly
        /// created entry is saved with its NotSync properties null, while an update gets them back
        /// from the existing local entry.
        /// </summary>
        private async Task<bool> UpdateDictionaryValuesAsync(DataContext context, Type dictType, IPersistentObject sourceValue, bool toLocal, CancellationToken ct)
        {
            await using var localContext = new DataContext(context);
            ClearData(dictType, sourceValue);

            var localVal = await ObjectFabric.GetObjectAsync(dictType, sourceValue.Id, localContext, true, ct).ConfigureAwait(false) as DictionaryPersistentObject;
            if (localVal == null)
            {
                var dictSourceValue = sourceValue as DictionaryPersistentObject;
                if (dictSourceValue != null)
                {
                    // Applies only on first creation: once an entry is IsLocal, later runs take
                    // the else branch and neither update nor unflag it.
                    if (toLocal)
                        dictSourceValue.IsLocal = true;

                    dictSourceValue.DictSynced = DateTime.UtcNow;
                }
                await sourceValue.SaveAsync(localContext, false, ct).ConfigureAwait(false);
                return true;
            }

            // Compares the source LastSave with the local DictSynced stamp, and a null stamp
            // forces the update. If the entry was synced at 09:00, a source saved at 09:30 updates
            // it and one saved at 08:00 falls to the else branch.
            if (!localVal.IsLocal && (localVal.DictSynced == null || sourceValue.LastSave > localVal.DictSynced))
            {
                var dictSourceValue = sourceValue as DictionaryPersistentObject;
                if (dictSourceValue != null)
                    dictSourceValue.DictSynced = DateTime.UtcNow;

                // NotSync values of the existing local entry are kept.
                foreach (var pr in dictType.GetProperties().Where(x => x.GetCustomAttribute<NotSyncAttribute>() != null))
                    pr.SetValue(sourceValue, pr.GetValue(localVal));

                await sourceValue.SaveAsync(localContext, false, ct).ConfigureAwait(false);
                return true;
            }

            else
            {
                // Undoes the deletion flag that OnDoActionAsync set for an entry the source still
                // has but that needs no update. This write uses the caller's context, not
                // localContext.
                if (!localVal.IsLocal)
                {
                    localVal.DictDeleted = null;
                    localVal.DictDeletedBy = null;
                    await localVal.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                return false;
            }
        }

        private static ILogger _logger = Log.ForContext<DictionaryUpdaterAction>();
        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            // Paired with PopBusinessContext in finally, so the push is undone on every exit path.
            context.PushBusinessContext("Dictionary updater action start");
            var oldCacheUse = context.CacheUse;
            try
            {
                // The hints are added for the whole run, and finally restores the previous value
                // even when an exception escapes.
                context.CacheUse |= CacheUseHint.NoGet | CacheUseHint.NoPut | CacheUseHint.AllowGetDoubtful;

                var count = 0;
                var count2 = 0;

                foreach (var dictType in DictionaryUpdaterTask.DictionaryTypes)
                {
                    var regulation = DictionaryPersistentObject.GetUpdateRegulations(dictType);
                    // A null regulation or a flag that is not true skips the type.
                    if (regulation?.IsSlaveSyncReady != true)
                        continue;

                    // The lock is released when this block ends. If it was not obtained, the type
                    // is skipped until the next run.
                    await using (var mutex = await DictionaryPersistentObject.LockForSync(context, dictType, ct).ConfigureAwait(false))
                    {
                        if (mutex == null)
                        {
                            Log.Debug("Cannot get lock {lockId}", DictionaryPersistentObject.GetSyncLockId(dictType));
                            continue;
                        }
                        // This count is only logged.
                        var srcCount = ObjectFabric.GetCount(dictType, new List<BackendParameter>() { new BackendParameter("Local", false) }, context);
                        _logger.Debug("Original {Type} count is {Count}", dictType.FullName, srcCount);

                        var fabric = ObjectFabric.ObjectFabrics.FirstOrDefault(x => x.Name == regulation.SyncSourceFabric);
                        if (fabric == null)
                        {
                            _logger.Error("Fabric {Fabric} not found", regulation.SyncSourceFabric);
                            continue;
                        }
                        // Mark phase: the ids of non-local entries that are not yet flagged as
                        // deleted. The update loop below unflags those the source still returns.
                        var ids = await ObjectFabric.SearchIdsAsync(dictType, new List<BackendParameter>()
                        {
                            new BackendParameter("Local", false),
                            new BackendParameter(nameof(DictionaryPersistentObject.DictDeleted), null),
                        }, context, false, ct).ConfigureAwait(false);
                        var dictDeletedByProp = dictType.GetProperties().FirstOrDefault(x => x.Name == nameof(DictionaryPersistentObject.DictDeletedBy));
                        var dictDeletedProp = dictType.GetProperties().FirstOrDefault(x => x.Name == nameof(DictionaryPersistentObject.DictDeleted));

                        // If the type lacks either property, no marking happens and only the later
                        // phases run.
                        if (dictDeletedByProp != null && dictDeletedProp != null)
                        {
                            foreach (var id in ids)
                            {
                                var val = await ObjectFabric.GetObjectAsync(dictType, id, context, true, ct).ConfigureAwait(false) ;
                                if (val != null)
                                {
                                    dictDeletedByProp.SetValue(val, "DictSync");
                                    dictDeletedProp.SetValue(val, DateTime.UtcNow);
                                    await val.SaveAsync(context, false, ct).ConfigureAwait(false);
                                }
                            }
                        }
                        // Unfiltered source ids drive both the removal loop and the update loop.
                        var dictSrcIds = await fabric.FabricSearchIdsAsync(dictType, new List<BackendParameter>(), context, false, ct).ConfigureAwait(false);
                        var dictIds = await ObjectFabric.SearchIdsAsync(dictType, new List<BackendParameter>()
                        {
                             new BackendParameter("Local", false)
                        }, context, false, ct).ConfigureAwait(false);

                        // Each local non-local id missing from the source adds to count whichever
                        // branch handles it. The per-id try logs a failure and moves on to the
                        // next id.
                        foreach (var id in dictIds)
                        {
                            try
                            {
                                if (dictSrcIds.Contains(id))
                                    continue;

                                count++;
                                // RealDeleteIfNotFound picks physical deletion. Otherwise the
                                // entry gets the same "DictSync" flag used in the mark phase.
                                if (regulation.RealDeleteIfNotFound)
                                {
                                    var result2 = await ObjectFabric.DeleteObjectAsync(dictType, id, context, ct).ConfigureAwait(false);

                                    if (result2)
                                        _logger.Information("Object with id {Id} deleted from slave DB. It is not found in master", id);
                                }
                                else
                                {
                                    var obj = await ObjectFabric.GetObjectAsync(dictType, id, context, true, ct).ConfigureAwait(false);
                                    if (obj is DictionaryPersistentObject localVal)
                                    {
                                        localVal.DictDeleted = DateTime.UtcNow;
                                        localVal.DictDeletedBy = "DictSync";
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                _logger.Error(ex, "Dict Sync Exception Id={Id}; DictType={DictType}", id, dictType.FullName);
                            }
                        }
                        // Only the first DictSyncAttribute is read. Without one, ToLocal defaults
                        // to false.
                        var dictValAttr = dictType.GetCustomAttributes<DictSyncAttribute>().FirstOrDefault();
                        foreach (var srcId in dictSrcIds)
                        {
                            // Cleared before each fetch so the status checked below belongs to
                            // this fetch. A null result counts as not OK.
                            context.LastFillResult = null;
                            var srcVal = await fabric.GetObjectInternalAsync(dictType, srcId, context, false, false, null!, ct).ConfigureAwait(false);
                            // Skipped ids, such as failed fetches or values deleted or local at
                            // the source, never reach UpdateDictionaryValuesAsync, so they keep
                            // the deletion flag from the mark phase.
                            if (context.LastFillResult?.Status != FillDataResultStatusEnum.OK
                                || srcVal is not DictionaryPersistentObject dictVal
                                || dictVal.IsLocal
                                || dictVal.DictDeleted != null)
                                continue;
                            if (await UpdateDictionaryValuesAsync(context, dictType, srcVal, dictValAttr?.ToLocal ?? false, ct).ConfigureAwait(false))
                                count2++;
                        }
                    }
                }

                // Runs once after all types, even when every type was skipped.
                await TaxRulesSet.CheckExistenceOfAllRulesAsync(context, ct).ConfigureAwait(false);

                _logger.Information("DictSync complete Deleted={Deleted}; Updated={Updated}", count, count2);
                // A successful run also returns Setback.
                return ActionStateEnum.Setback;
            }
            catch (PostgresException ex)
            {
                Log.ForContext<DictionaryUpdaterAction>().Error(ex, "DictionaryUpdaterAction exception");
                // A task created under 12 hours ago is retried in 30 minutes. For example, one
                // created 3 hours ago returns Setback, while one created 13 hours ago returns
                // Error. A result that is not a TaskActionResultAnswer makes the comparison null
                // and so also returns Error.
                if ((result as TaskActionResultAnswer)?.Task.Created > DateTime.UtcNow.AddHours(-12) == true)
                {
                    (result as TaskActionResultAnswer)!.NextRun = DateTime.UtcNow.AddMinutes(30);
                    return ActionStateEnum.Setback;
                }
                else
                {
                    return ActionStateEnum.Error;
                }
            }
            catch (SocketException ex)
            {
                Log.ForContext<DictionaryUpdaterAction>().Error(ex, "DictionaryUpdaterAction exception");
                if ((result as TaskActionResultAnswer)?.Task.Created > DateTime.UtcNow.AddHours(-12) == true)
                {
                    (result as TaskActionResultAnswer)!.NextRun = DateTime.UtcNow.AddMinutes(30);
                    return ActionStateEnum.Setback;
                }
                else
                {
                    return ActionStateEnum.Error;
                }
            }
            catch (OperationCanceledException ex)
            {
                // Cancellation reschedules after 5 minutes regardless of the task's age.
                _logger.Information("Task was cancelled");
                (result as TaskActionResultAnswer)!.NextRun = DateTime.UtcNow.AddMinutes(5);
                return ActionStateEnum.Setback;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, $"DictionaryUpdaterAction exception. ");
                if ((result as TaskActionResultAnswer)?.Task.Created > DateTime.UtcNow.AddHours(-12) == true)
                {
                    (result as TaskActionResultAnswer)!.NextRun = DateTime.UtcNow.AddMinutes(30);
                    return ActionStateEnum.Setback;
                }
                else
                {
                    // Only this catch records ErrorInfo for an Error outcome.
                    if (result != null)
                        result.ErrorInfo = "Exception: " + ex.Message;
                    return ActionStateEnum.Error;
                }
            }
            finally
            {
                context.CacheUse = oldCacheUse;
                context.PopBusinessContext();
            }
        }

        /// <summary>
        /// Sets every NotSync-tagged property of sourceValue to null by reflecting over dictType,
        /// and returns at once if there are none. It is called before the local lookup, so source
        /// values of those properties never reach local storage.
        /// </summary>
        public static void ClearData(Type dictType, IPersistentObject sourceValue)
        {
            var toClear = dictType.GetProperties().Where(x => x.GetCustomAttribute<NotSyncAttribute>() != null)?.ToArray();
            if (toClear == null || !toClear.Any())
                return;

            foreach (var pr in toClear)
            {
                pr.SetValue(sourceValue, null);
            }
        }
    }
}
