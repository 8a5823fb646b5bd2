using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.FareRule;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// The BackendBase members of a GDS backend. A GDS backend reads its objects from the GDS through
/// a session: a fill goes to the Fill*/On*Fill* method of the object's type. Nothing is stored
/// field by field in the GDS, so updates report success without writing (as the backends' saves
/// do), and deletes, delayed fields, distinct ids and aggregated ids have nothing to act on.
/// Counts and object searches are built on the backend's id search (OnSearchIds).
/// </summary>
public abstract partial class GdsBackendBase
{
    protected override FillDataResult OnFillData(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters)
    {
        // The synchronous path blocks on the async fill and cannot be cancelled.
        return AsyncHelpers.RunSync(() => OnFillDataAsync(obj, context, forEdit, additionalParameters, CancellationToken.None));
    }

    /// <summary>
    /// Sends the object to the fill of its type. A fare rule takes its modifiers and requested
    /// categories from additionalParameters. Any other type cannot be read from a GDS and gives an
    /// error result.
    /// </summary>
    protected override async Task<FillDataResult> OnFillDataAsync(IPersistentObject obj, DataContext context, bool forEdit, object[] additionalParameters, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(obj);
        switch (obj)
        {
            case GdsBooking booking:
                return await FillBookingAsync(context, booking, ct).ConfigureAwait(false);
            case GdsTicket ticket:
                return await FillGdsTicketAsync(context, ticket, ct).ConfigureAwait(false);
            case GdsEmd emd:
                return await FillGdsEmdAsync(context, emd, ct).ConfigureAwait(false);
            case Carrier carrier:
                return await OnFillCarrierAsync(context, carrier, ct).ConfigureAwait(false);
            case GdsPlace place:
                return await OnFillGdsPlaceAsync(context, place, ct).ConfigureAwait(false);
            case GdsFareRule fareRule:
                var modifiers = additionalParameters?.OfType<GdsFareRuleModifiers>().FirstOrDefault();
                var requestCategories = additionalParameters?.OfType<string[]>().FirstOrDefault();
                return await OnFillGdsFareRuleAsync(context, fareRule, modifiers, requestCategories, ct).ConfigureAwait(false);
            default:
                return new FillDataResult(true, $"{obj.GetType().Name} cannot be read from {GdsType}.");
        }
    }

    /// <summary>
    /// GDS objects are read whole, so there is no delayed field to load: false.
    /// </summary>
    public override bool FillDelayed(IPersistentObject obj, string propertyName, DataContext context)
    {
        return false;
    }

    /// <summary>
    /// Changes reach the GDS through session commands, not field updates; like the backends'
    /// saves, an update writes nothing and is reported as done.
    /// </summary>
    protected override bool OnUpdateObject(IPersistentObject obj, DataContext context, string[] columnNames)
    {
        return true;
    }

    protected override Task<bool> OnUpdateObjectAsync(IPersistentObject obj, DataContext context, string[] columnNames, CancellationToken ct)
    {
        return Task.FromResult(true);
    }

    /// <summary>
    /// A compare-and-set of a stored field; a GDS has no such stored field.
    /// </summary>
    public override T SafeUpdateObjectField<T>(IPersistentObject obj, DataContext context, string columnName, T oldValue, T newValue)
    {
        throw new NotSupportedException($"Updating the field {columnName} of {obj?.GetType().Name} is not supported for {GdsType}");
    }

    /// <summary>
    /// Objects are not deleted from a GDS through the backend: false, nothing deleted.
    /// </summary>
    public override bool OnDeleteObject(IPersistentObject obj, DataContext context)
    {
        return false;
    }

    public override Task<bool> OnDeleteObjectAsync(IPersistentObject obj, DataContext context, CancellationToken ct)
    {
        return Task.FromResult(false);
    }

    /// <summary>
    /// A GDS backend keeps no search records: false, nothing deleted.
    /// </summary>
    protected override bool OnDeleteSearchObjectId(Type objectType, string objectId, DataContext context)
    {
        return false;
    }

    protected override Task<bool> OnDeleteSearchObjectIdAsync(Type objectType, string objectId, DataContext context, CancellationToken ct)
    {
        return Task.FromResult(false);
    }

    /// <summary>
    /// A GDS has no tables to take distinct values from: no rows.
    /// </summary>
    protected override object[][] OnSearchDistinctIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, string[] requestedIds)
    {
        return [];
    }

    /// <summary>
    /// The parts of a GDS object come with the object itself, not as separately stored ids: none.
    /// </summary>
    protected override string[] OnGetAggregatedObjectIds(DataContext context, Type objectType, PersistentObject parentObj, bool editMode)
    {
        return [];
    }

    protected override Task<string[]> OnGetAggregatedObjectIdsAsync(DataContext context, Type objectType, PersistentObject parentObj, bool editMode, CancellationToken ct)
    {
        return Task.FromResult(Array.Empty<string>());
    }

    /// <summary>
    /// The number of objects the GDS search finds.
    /// </summary>
    public override long GetCount(Type objectType, List<BackendParameter> searchParameters, DataContext context)
    {
        return OnSearchIds(objectType, searchParameters, context, false)?.Length ?? 0;
    }

    public override bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
    {
        return GetCount(objectType, searchParameters, context) > 0;
    }

    public override async Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
    {
        var ids = await OnSearchIdsAsync(objectType, searchParameters, context, false, ct).ConfigureAwait(false);
        return (ids?.Length ?? 0) > 0;
    }

    /// <summary>
    /// The objects of the ids the GDS search finds, each read from the GDS; an object that cannot
    /// be read is left out.
    /// </summary>
    protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
    {
        var ids = OnSearchIds(objectType, searchParameters, context, editMode) ?? [];
        return ids
            .Select(id => FillData(CreatePersistentObject(objectType, id, editMode), context, editMode, []).FilledObject)
            .Where(o => o != null)
            .ToArray();
    }

    protected override async Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
    {
        var ids = await OnSearchIdsAsync(objectType, searchParameters, context, editMode, ct).ConfigureAwait(false) ?? [];
        var result = new List<IPersistentObject>();
        foreach (var id in ids)
        {
            var filled = (await FillDataAsync(CreatePersistentObject(objectType, id, editMode), context, editMode, [], ct).ConfigureAwait(false)).FilledObject;
            if (filled != null) result.Add(filled);
        }
        return result.ToArray();
    }
}
