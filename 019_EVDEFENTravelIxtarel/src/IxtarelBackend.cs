/*
 * Adapts the Ixtarel system to the GdsBackendBase framework. OnInitSettings stores the typed
 * configuration and copies its PCC into IPCC, and OnGetConfiguration then wraps that IPCC in an
 * IxtarelConfiguration. Carrier is the only type reported as searchable, yet filling a carrier,
 * fare rule or place answers with a failed "Not implemented" result. Filling a booking reports its
 * PNR to the session and returns the booking unchanged, and the before-save and after-save hooks
 * let every save go ahead.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;

namespace EVDEFEN.Travel.Ixtarel;

/// <summary>
/// Backend for the Ixtarel reservation system; searches return nothing, saves report success and
/// deletes report failure without doing any work.
/// </summary>
public class IxtarelBackend : GdsBackendBase
{
    /// <summary>
    /// Stays null until OnInitSettings runs, and nothing else in this class assigns it.
    /// </summary>
    private IxtarelBackendConfiguration _backendConfiguration;

    public IxtarelBackend() : base(GdsEnum.Ixtarel)
    {
    }

    protected override GdsConfiguration OnGetConfiguration()
    {
        return new IxtarelConfiguration(IPCC);
    }

    protected override void OnInitSettings(BackendConfiguration configuration)
    {
        // The as cast yields null both for a null argument and for any other configuration type,
        // so the check below rejects both with an ArgumentException that carries no message.
        _backendConfiguration = configuration as IxtarelBackendConfiguration;

        if (_backendConfiguration == null)
            throw new ArgumentException();

        // IPCC must be set here, before OnGetConfiguration builds a IxtarelConfiguration from it.
        IPCC = _backendConfiguration.PCC;
    }

    public override Task<bool> OnDeleteObjectAsync(IPersistentObject obj, DataContext context,
        CancellationToken ct)
    {
        return Task.FromResult(false);
    }

    public override bool CanSearch(Type objectType)
    {
        // The comparison is exact, so a type derived from Carrier returns false.
        return typeof(Carrier) == objectType;
    }

    protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters,
        DataContext context,
        bool editMode)
    {
        return Array.Empty<string>();
    }

    protected override Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters,
        DataContext context, bool editMode, CancellationToken ct)
    {
        return Task.FromResult(Array.Empty<string>());
    }

    protected override IPersistentObject[] OnSearchObjects(Type objectType,
        List<BackendParameter> searchParameters, DataContext context, bool editMode)
    {
        return Array.Empty<IPersistentObject>();
    }

    protected override Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType,
        List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
    {
        return Task.FromResult(Array.Empty<IPersistentObject>());
    }

    protected override Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book,
        GdsSession session,
        CancellationToken ct,
        GdsBookingPartEnum requestRead = GdsBookingPartEnum.All)
    {
        // The booking's PNR is passed to the session's AaaFilled before returning. The requestRead
        // filter is never read, so every requested part gives the same result.
        session.AaaFilled(context, book.PNR);

        // The result is built from the same booking instance, and no data is fetched into it.
        return Task.FromResult(new FillDataResult(book));
    }

    protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
    {
        return true;
    }

    protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context,
        CancellationToken ct)
    {
        return Task.FromResult(true);
    }

    /// <summary>
    /// Returns true without enumerating persistentObjects, so a lazily built sequence is never
    /// evaluated.
    /// </summary>
    protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context)
    {
        return true;
    }

    protected override Task<FillDataResult> OnFillCarrierAsync(DataContext context, Carrier carrier,
        CancellationToken ct)
    {
        // Callers get a failed result with a message rather than an exception.
        return Task.FromResult(new FillDataResult(false, "Not implemented"));
    }

    protected override Task<FillDataResult> OnFillGdsFareRuleAsync(DataContext context, GdsFareRule gdsFareRule,
        GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
    {
        return Task.FromResult(new FillDataResult(false, "Not implemented"));
    }

    protected override Task<FillDataResult> OnFillGdsPlaceAsync(DataContext context, GdsPlace gdsPlace,
        CancellationToken ct)
    {
        return Task.FromResult(new FillDataResult(false, "Not implemented"));
    }

    protected override ValueTask<bool> OnBeforeSaveAsync(DataContext context,
        IPersistentObject persistentObject, bool keepEdit,
        bool saveWithoutChildren, CancellationToken ct)
    {
        // Returning true lets the save proceed for every object.
        return ValueTask.FromResult(true);
    }

    protected override ValueTask<bool> OnAfterSaveAsync(DataContext context,
        IPersistentObject persistentObject,
        bool keepEdit, bool saveWithoutChildren, bool saveResult, CancellationToken ct)
    {
        // Passes saveResult through unchanged, so the outcome of the save itself decides what the
        // caller sees.
        return ValueTask.FromResult(saveResult);
    }
}
