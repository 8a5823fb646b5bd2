/*
 * Turns a booking's mixed segment list into an ordered chain of SegChainItem entries, where
 * flight, ARNK and car segments each become one item and any other segment type is dropped. While
 * walking the list, it remembers the previous item and, when that item came from a flight,
 * compares it with the next flight. If the arrival airport and the next departure airport differ,
 * it resolves both to city codes through the place lookups. When suggestions are enabled and the
 * cities also differ, it inserts a synthetic ARNK item between the two flights and marks the
 * touching cities.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions;

/// <summary>
/// Виділений модуль для побудови сегментного ланцюжка з міст + аренки.
/// </summary>
public static class SegChainBuilder
{
    public static async Task<List<SegChainItem>> BuildSegChainAsync(DataContext context, List<GdsSegment> allSegments, bool withArnkSuggestions, CancellationToken ct)
    {
        List<SegChainItem> items = [];

        // Both trackers are reset by every emitted item; lastFlightSegment becomes null after a
        // car or ARNK item, which stops any city comparison for the next item.
        SegChainItem? lastItem = null;
        GdsFlightSegment? lastFlightSegment = null;
        foreach (var segment in allSegments)
        {
            SegChainItem? item = null;
            GdsFlightSegment? flightSegment = segment as GdsFlightSegment;
            if (flightSegment is not null)
            {
                item = new SegChainItem
                {
                    DepartureAirportCode = flightSegment.DepartureCode,
                    ArrivalAirportCode = flightSegment.ArrivalCode,
                };

                // Only when suggestions are requested does a flight whose status is neither HK nor
                // TK keep its status and get both cities marked.
                if (withArnkSuggestions && flightSegment.Status is not "HK" and not "TK")
                {
                    item.Status = flightSegment.Status;
                    item.DepartureCityMarked = true;
                    item.ArrivalCityMarked = true;
                }
            }
            else if (segment is GdsArunkSegment)
            {
                item = new SegChainItem
                {
                    IsArunk = true,
                };
            }
            else if (segment is GdsCarSegment carSegment)
            {
                item = new SegChainItem
                {
                    // CAR usually starts at pickup and finishes at dropoff.
                    // If only pickup exists, treat it as 0-length item.
                    DepartureAirportCode = carSegment.PickupLocationCode,
                    ArrivalAirportCode = carSegment.DropoffLocationCode ?? carSegment.PickupLocationCode,
                    IsCar = true,
                };
            }

            // Skipped segment types leave both trackers unchanged, so the chain check continues
            // across them.
            if (item is null)
            {
                // just skip other segments
                continue;
            }

            // No comparison happens for the first item, after an ARNK item, or after a non-flight
            // item; the item is just appended.
            if (lastItem is not { IsArunk: false } || lastFlightSegment is null)
            {
                // add segment
                items.Add(item);
                lastItem = item;
                lastFlightSegment = flightSegment;
                continue;
            }

            // resolve city only for last and current flight segment

            if (flightSegment is not null)
            {
                if (lastItem.ArrivalAirportCode != item.DepartureAirportCode)
                {
                    // determine arrival city of the last flight segment
                    _ = (lastItem.ArrivalCityCode ??= ((await lastFlightSegment.GetArrivalPlaceAsync(context, ct).ConfigureAwait(false))?.CityCode ?? lastItem.ArrivalAirportCode))!;

                    // determine departure city of the current flight segment
                    item.DepartureCityCode = (await flightSegment.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false))?.CityCode ?? item.DepartureAirportCode;

                    // Two different airports that resolve to the same city code get no ARNK, for
                    // example two airports serving one city.
                    if (withArnkSuggestions && lastItem.ArrivalCityCode != item.DepartureCityCode)
                    {
                        items.Add(new SegChainItem
                        {
                            IsArunk = true,
                            DepartureAirportCode = lastItem.ArrivalCityCode,
                            ArrivalCityCode = item.DepartureCityCode,
                            DepartureCityMarked = true,
                            ArrivalCityMarked = true,
                        });

                        lastItem.ArrivalCityMarked = true;
                        item.DepartureCityMarked = true;
                    }
                }
            }

            // A car item also becomes lastItem, but its null flight segment makes the next step
            // skip comparison.
            lastItem = item;
            lastFlightSegment = flightSegment;

            // add segment
            items.Add(item);
        }

        // Items keep input order, with suggested ARNK items placed before the flight that follows
        // the gap.
        return items;
    }
}
