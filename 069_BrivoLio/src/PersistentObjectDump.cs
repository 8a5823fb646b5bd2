/*
 * An immutable record struct that copies a persistent object's type name, ids, lock id, last-save
 * time, state flags and save hint. The explicit constructor and Deconstruct take the same twelve
 * values in the same order, so a dump can be built and unpacked positionally. The init accessors
 * let with-expressions change single fields, and being a record struct gives it value equality
 * over all its properties.
 */
using System;
using Newtonsoft.Json;

namespace BrivoLio;

public readonly record struct PersistentObjectDump
{
    /// <summary>
    /// The parameters share the property names, so this. is needed to tell the property from the
    /// parameter.
    /// </summary>
    public PersistentObjectDump(string TypeName, string Id, string FullId, string LockId, DateTime LastSave,
        bool EditMode, bool IsCacheDisabled, bool HasDbRecord, bool IsSteady, bool IsStaticFabric,
        bool SaveWithTransaction, PersistentObjectSaveHint SaveHint)
    {
        this.TypeName = TypeName;
        this.Id = Id;
        this.FullId = FullId;
        this.LockId = LockId;
        this.LastSave = LastSave;
        this.EditMode = EditMode;
        this.IsCacheDisabled = IsCacheDisabled;
        this.HasDbRecord = HasDbRecord;
        this.IsSteady = IsSteady;
        this.IsStaticFabric = IsStaticFabric;
        this.SaveWithTransaction = SaveWithTransaction;
        this.SaveHint = SaveHint;
    }

    public string TypeName { get; init; }

    public string Id { get; init; }

    public string FullId { get; init; }

    public string LockId { get; init; }

    public DateTime LastSave { get; init; }

    public bool EditMode { get; init; }

    public bool IsCacheDisabled { get; init; }

    public bool HasDbRecord { get; init; }

    public bool IsSteady { get; init; }

    public bool IsStaticFabric { get; init; }

    public bool SaveWithTransaction { get; init; }

    public PersistentObjectSaveHint SaveHint { get; init; }

    /// <summary>
    /// The out order matches the constructor, so deconstructing and constructing again round-trips
    /// every field.
    /// </summary>
    public void Deconstruct(out string TypeName, out string Id, out string FullId, out string LockId,
        out DateTime LastSave, out bool EditMode, out bool IsCacheDisabled, out bool HasDbRecord,
        out bool IsSteady, out bool IsStaticFabric, out bool SaveWithTransaction,
        out PersistentObjectSaveHint SaveHint)
    {
        TypeName = this.TypeName;
        Id = this.Id;
        FullId = this.FullId;
        LockId = this.LockId;
        LastSave = this.LastSave;
        EditMode = this.EditMode;
        IsCacheDisabled = this.IsCacheDisabled;
        HasDbRecord = this.HasDbRecord;
        IsSteady = this.IsSteady;
        IsStaticFabric = this.IsStaticFabric;
        SaveWithTransaction = this.SaveWithTransaction;
        SaveHint = this.SaveHint;
    }
}
