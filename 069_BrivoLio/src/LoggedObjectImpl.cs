using System;
using BelbeRix;
using BelbeRix.Similar;
using Newtonsoft.Json;
using Serilog;

namespace BrivoLio;

/// <summary>
/// Implementation of LoggedObject logic for crating base class for ContextObjects
/// </summary>
#pragma warning disable 618 // Для того, чтобы убрался варнинг об устаревающем IDataContractSurrogate
[System.Runtime.Serialization.DataContract]
public sealed class LoggedObjectImpl<T>
    where T: class, ILoggedObject // should be base for ContextObject and LoggedObject
{
    /// <summary>
    /// Set just before the save and passed to the journal as the event time; it is reset at each
    /// OnBeforeSave; a delete passes its own deletion time instead.
    /// </summary>
    DateTime? _eventTime = null;

    private T _reference = null;
    /// <summary>
    /// Вызывается в конце OnLoad метода базового класса, после загрузки всех полей: 
    /// фиксирует состояние размещённого объекта для вычисления обновившихся данных при сохранении.
    /// </summary>
    public bool OnAfterLoad(T mainClass, DataContext context)
    {
        // A JSON clone is used so that later edits to the live object do not also change the
        // snapshot.
        _reference = mainClass.CloneViaJson();
        return true;
    }

    /// <summary>
    /// If not Null returns result
    /// If Null call base OnBeforeSave method
    /// </summary>
    /// <param name="backend">Бэк-энд, в котором сохраняется объект</param>
    public bool? OnBeforeSave(T mainClass, BackendBase backend, DataContext context, bool keepEdit)
    {
        // Clears any time left from an earlier save that was skipped.
        _eventTime = null;
        
        if (_reference is null && mainClass.HasDbRecord)
        {
            // A stored object with no snapshot is reloaded as a read-only cached copy with
            // reservation-system access disabled; a load failure is only logged and leaves the
            // reference null.
            using var newContext = new DataContext(context, true);
            newContext.CacheUse = CacheUseHint.UseFastReadOnly;
            newContext.BackendHints = BackendHintEnum.DisableGdsAccess;
            try
            {
                _reference = ObjectFabric.GetObject(mainClass.FullId, newContext) as T;
            }
            catch (Exception e)
            {
                Log.Error(e, "Error while loading reference object {@Id}", mainClass.FullId);
            }
        }

        // только для нового объекта, для существующего объекта эти поля заполняются при загрузке точно так же
        if (_reference is null && !mainClass.HasDbRecord)
        {
            // Creator fields are filled only when they are empty, and only for objects without a
            // database record.
            mainClass.CreatorName ??= context.UserName;
            mainClass.CreatedUtc ??= DateTime.UtcNow;
        }

        // для того, чтобы не содавать запись для пустого журнала о создании, когда по сути ничего не меняется
        // в реальности такое может вызывать изменение объекта в методе базового класса ContextObject.OnBeforeSave
        if (!HasChanges(mainClass))
        {
            // With no differences, the backend skips this one save and no journal entry is
            // created.
            backend.DontSaveOnce(mainClass);
            return true;
        }
        
        // Устанавливаем имя редактора только если меняется именно этот объект
        if (_reference is not null && mainClass.EditedUtc == _reference.EditedUtc)
        {
            // The editor is set only when EditedUtc still matches the snapshot, meaning no other
            // path has already stamped this save.
            mainClass.EditorName = context.UserName;
        }


        // Время до сохранения фиксируем, чтобы точно оно было раньше, чем созданиие записи в журнале
        _eventTime = DateTime.UtcNow;
        
        return null;

        bool HasChanges(T m) => !SimilarAttribute.IsSimilar(m, _reference);
    }

    /// <summary>
    /// Вызывается после сохранения объекта в Backend-е, в котором сохраняется объект. 
    /// </summary>
    /// <param name="backend">Объект, в котором сохраняется объект</param>
    public bool OnAfterSave(T mainClass, BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
    {
        // Null means there is nothing to journal. An ObjectChange means an update; any other
        // non-null result is recorded as an Add.
        var diffs = SimilarAttribute.GetChanges(mainClass, _reference);
        if (diffs != null)
        {
            try
            {
                var journal = diffs is ObjectChange objectChange
                    ? new ChangeJournal(mainClass, ObjectChangeTypeEnum.Change, objectChange, context.UserName ?? mainClass.EditorName ?? DiagnosticHelper.AppName, _eventTime)
                    : new ChangeJournal(mainClass, ObjectChangeTypeEnum.Add, null, context.UserName ?? mainClass.CreatorName ?? mainClass.EditorName ?? DiagnosticHelper.AppName, _eventTime);
                // A journal failure is logged and does not fail the save, which has already
                // completed.
                journal.Save(context, keepOpen: false);
            }
            catch (Exception exc)
            {
                Log.ForContext<T>().Error(exc, "Cannot save changes for {FullId}", mainClass.FullId);
            }

            // после сохранения записываем clone для вычисления разниц для журнала уже по-новому
            _reference = mainClass.CloneViaJson();
        }

        // Makes sure the next save has a baseline even when no differences were found.
        if (_reference is null)
            _reference = mainClass.CloneViaJson();

        return true;
    }

    /// <summary>
    /// Вызывается после удаления объекта из Backend-а, в котором сохраняется объект. 
    /// </summary>
    public void OnDeleted(T mainClass, DataContext context)
    {
        try
        {
            // The author falls back to the application name when the context has no user.
            var journal = new ChangeJournal(mainClass, ObjectChangeTypeEnum.Delete, null, context.UserName ?? DiagnosticHelper.AppName, DateTime.UtcNow);
            journal.Save(context, keepOpen: false);
        }
        catch (Exception exc)
        {
            Log.ForContext<T>().Error(exc, "Cannot save changes for {FullId}", mainClass.FullId);
        }
    }
}
