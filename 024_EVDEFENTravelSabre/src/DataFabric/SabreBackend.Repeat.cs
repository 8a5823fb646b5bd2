/*
 * Narrows the backend's object search to carriers: it returns the IDs of whatever the base search
 * finds, and an empty array for any other type.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Sabre.DataFabric;

public partial class SabreBackend : GdsBackendBase
{
    public new async Task<string[]> OnSearchObjectsAsync(Type objectType,
        List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
    {
        if (objectType == typeof(Carrier))
        {
            var objects = await base.OnSearchObjectsAsync(objectType, searchParameters, context, editMode, ct)
                .ConfigureAwait(false);
            // A null result from the base search becomes an empty array, so callers never get
            // null.
            return objects?.Select(x => x.Id).ToArray() ?? Array.Empty<string>();
        }
        else
        {
            _logger.Warning("Not implemented search for {Type}", objectType.Name);
            return Array.Empty<string>();
        }
    }
}
