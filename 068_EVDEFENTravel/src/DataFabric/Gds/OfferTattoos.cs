/*
 * Selects offers, each tagged with tattoo strings, so that no two selected offers share a tattoo.
 * OfferPlacer keeps only the offers that pass CoveredBy against the request. Placement then takes
 * a probe from a PlaceResult, places it in a copy and recurses, moving on to the next probe when
 * the deeper result is no better. PlaceResult holds the search state: tattoos still to cover,
 * offers not yet tried and offers collected.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public record OfferTattoos<T>(T Parent, string[] Tattoos) where T : class
{
    public bool Contains(string s)
    {
        return Tattoos.Contains(s);
    }

    public bool Intersect(OfferTattoos<T> other)
    {
        return Tattoos.Intersect(other.Tattoos).Any();
    }
}

public class PlaceResult<T> where T : class
{
    public List<OfferTattoos<T>> Collected { get; } = new();


    public PlaceResult(IReadOnlyList<string> requested, IReadOnlyList<OfferTattoos<T>> offers)
    {
        ToCover = new List<string>(requested);
        Offers = new List<OfferTattoos<T>>(offers);
    }

    public PlaceResult(PlaceResult<T> result)
    {
        ToCover = new List<string>(result.ToCover);
        Offers = new List<OfferTattoos<T>>(result.Offers);
        Collected = new List<OfferTattoos<T>>(result.Collected);
    }

    public List<string> ToCover { get; }

    public List<OfferTattoos<T>> Offers { get; }

    public OfferTattoos<T> GetProbe()
    {
        var temp = new Dictionary<string, List<OfferTattoos<T>>>();

        foreach (var s in ToCover)
        {
            temp.Add(s, Offers.Where(x => x.Contains(s)).ToList());
        }

        var maxLength = 0;
        OfferTattoos<T> maxLengthOffer = null;
        foreach (var kvp in temp)
        {
            // A tattoo that no remaining offer contains is dropped from ToCover, so ToCover
            // shrinks as the candidates run out.
            if (kvp.Value.Count == 0)
            {
                ToCover.Remove(kvp.Key);
                continue;
            }

            // For each tattoo, this takes its smallest candidate and returns the largest of those
            // minimums. E.g. with ToCover A,B and offers X[A] and Y[A,B], A gives X (length 1) and
            // B gives Y (length 2), so Y is the probe.
            var min = kvp.Value.MinBy(x => x.Tattoos.Length);
            if (!(min?.Tattoos.Length > maxLength)) continue;
            maxLength = min.Tattoos.Length;
            maxLengthOffer = min;
        }

        return maxLengthOffer;
    }

    public bool Place(OfferTattoos<T> probe)
    {
        if (probe == null) return false;
        // The probe is taken out of Offers before the overlap check, so an overlapping probe is
        // never offered again.
        if (!Offers.Remove(probe)) return false;
        if (Collected.Any(probe.Intersect)) return false;
        Collected.Add(probe);
        return true;
    }
}

public class OfferPlacer<T> where T : class
{
    public List<OfferTattoos<T>> Place(string[] requested, OfferTattoos<T>[] offered)
    {
        var offers = offered.Where(x => x.Tattoos.CoveredBy(requested)).ToList();
        if (offers.Count == 0) return offers;
        var result = new PlaceResult<T>(requested, offers);
        result = Placement(result);
        return result.Collected;
    }

    private PlaceResult<T> Placement(PlaceResult<T> currentResult)
    {
        var probe = currentResult.GetProbe();
        if (probe == null) return currentResult;

        // Placing into a copy leaves currentResult unchanged, so it can still be returned if no
        // probe improves on it.
        var betterResult = new PlaceResult<T>(currentResult);
        while (probe != null)
        {
            if (betterResult.Place(probe))
            {
                var nextResult = Placement(betterResult);
                if (nextResult.ToCover.Count < currentResult.ToCover.Count) return nextResult;
                if (nextResult.Collected.Count > currentResult.Collected.Count) return nextResult;
            }

            probe = betterResult.GetProbe();
        }

        return currentResult;
    }
}
