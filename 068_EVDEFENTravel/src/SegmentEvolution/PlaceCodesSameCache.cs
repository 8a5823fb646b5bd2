/*
 * Extension methods on DataContext that compare two place codes through an AssociationCache
 * fetched per context under this class name. The cache has two loaders, one synchronous and one
 * asynchronous. Each finds or creates a place by IATA code with the 'U' argument and gives all of
 * its associated codes, or null when no place results.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.SegmentEvolution;

public static class PlaceCodesSameCache
{
    private static AssociationCache GetPlaceCodesSameCache(DataContext context)
    {
        return AssociationCache.GetOrCreate(context, nameof(PlaceCodesSameCache),
            code =>
            {
                var place = Place.FindOrCreatePlaceByIataCode(code, 'U', context);
                return place?.GetAllAssociatedCodes(context, false);
            },
            async (code, ct) =>
            {
                var place = await Place.FindOrCreatePlaceByIataCodeAsync(code, 'U', context, ct)
                    .ConfigureAwait(false);
                return place?.GetAllAssociatedCodes(context, false);
            }
        );
    }

    public static bool PlaceCodesSame(this DataContext context, string a, string b)
    {
        return GetPlaceCodesSameCache(context)
            .Same(a, b);
    }

    public static Task<bool> PlaceCodesSameAsync(this DataContext context, string a, string b,
        CancellationToken ct = default)
    {
        return GetPlaceCodesSameCache(context)
            .SameAsync(a, b, ct);
    }
}
