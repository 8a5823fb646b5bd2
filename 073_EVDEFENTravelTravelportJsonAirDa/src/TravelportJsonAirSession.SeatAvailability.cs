/*
 * Converts an ancillary catalog-offerings response into a seat availability result, with one seat
 * map per seating chart in the response's reference list. Each chart is tied to the single
 * traveler-flight offering whose seat products point at it, and that offering's only flight
 * becomes the map's segment. Cabins, rows and spaces become seats, columns come from the cabin
 * layouts, and each seat is matched against the seat products to set its status, price and
 * per-traveler offers. Validation failures throw ApplicationException, which is rethrown
 * unchanged; any other exception is wrapped in one.
 */
using EVDEFEN.API.Internal;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession : GdsSessionOptimization
{
    /// <summary>
    /// A null wrapper raises NullReferenceException on the first access, which the final catch
    /// turns into an ApplicationException with the "Unexpected Exception: " prefix.
    /// </summary>
    public async Task<NdcSeatAvailabilityResult> GetSeatAvailabilityViaAncillaryServices(CatalogOfferingsAncillaryListResponseWrapper rsServiceListRS)
    {
        try
        {
            var rs = rsServiceListRS.CatalogOfferingsAncillaryListResponse;

            if (rs == null)
                throw new ApplicationException("No CatalogOfferingsAncillaryListResponse in CatalogOfferingsAncillaryListResponseWrapper");

            var rsId = rs.Identifier?.Value ?? throw new ApplicationException("No Identifier value in CatalogOfferingsAncillaryListResponse");
            var catOfferIds = rs.CatalogOfferingsID ?? throw new ApplicationException("No CatalogOfferingsID in CatalogOfferingsAncillaryListResponse");

            // Every CatalogOfferingsID element must be a CatalogOfferingsTravelerFlight; a single
            // element of any other kind leaves otherItems non-empty and aborts the conversion.
            var travelerFlightOffers = catOfferIds.OfType<CatalogOfferingsTravelerFlight>().ToArray();
            var otherItems = catOfferIds.Except(travelerFlightOffers).ToArray();
            if (otherItems.Length > 0)
                throw new ApplicationException("No CatalogOfferingsTraveler elements in CatalogOfferingsID");

            var refList = rs.ReferenceList ?? throw new ApplicationException();
            // SingleOrDefault throws when the reference list holds more than one seating-chart
            // entry, and that exception gets wrapped below. With no entry the list is empty, so
            // the result has no seat maps.
            var tpSchs = refList.OfType<ReferenceListSeatingChart>().SingleOrDefault()?.SeatingChart ?? new List<SeatingChart>();

            // Flattens every seat-availability product together with its product option, catalog
            // offering and traveler-flight parent. Later steps read the price from Co and the
            // flight and traveler refs from Coft.
            var tpSeats = travelerFlightOffers
                          .SelectMany(
                              coft => (coft.CatalogOffering ?? []).SelectMany(
                                  co => (co.ProductOptions ?? []).SelectMany(
                                      po => (po.Product ?? []).OfType<ProductSeatAvailability>().Select(
                                          p => (Product: p, Po: po, Co: co, Coft: coft)))))
                          .ToArray();

            // Authority values of all catalog offerings, with nulls dropped by OfType<string> and
            // duplicates removed; they are joined into OwnerID.
            var operatorCodes = travelerFlightOffers.SelectMany(o => o.CatalogOffering?.Select(os => os.Identifier?.Authority) ?? []).OfType<string>().Distinct().ToArray();

            List<NdcSeatAvailabilityResult.SeatMap> seatMaps = [];

            foreach (var tpSch in tpSchs)
            {
                // Only products whose SeatingChartRef equals this chart's Id are used for this
                // chart's seats and prices.
                var tpAvailSeats = tpSeats.Where(d => d.Product.SeatingChartRef == tpSch.Id).ToArray();

                if (tpAvailSeats.Length == 0)
                    throw new ApplicationException($"No seat(s) data for ReferenceListSeatingChart with Id {tpSch.Id}");

                // The matching products must all belong to one traveler-flight offering, because
                // the segment and travelers are taken from that offering.
                var distinctOfferings = tpAvailSeats.DistinctBy(d => d.Coft).ToArray();
                if (distinctOfferings.Length != 1)
                    throw new ApplicationException($"More than one CatalogOfferingsID references ReferenceListSeatingChart with Id {tpSch.Id}");

                var refCatalogOffering = distinctOfferings.Single().Coft;
                var tpSchFlights = refCatalogOffering.Flight?.OfType<Flight>().ToArray();
                // A null Flight list makes the null-conditional Length null, which is also not 1,
                // so it throws here too.
                if (tpSchFlights?.Length != 1)
                    throw new ApplicationException("Only one Flight expected");

                var tpFlight = tpSchFlights.Single();

                var segTattoo = tpFlight.Id ?? throw new ApplicationException("No Id in the Flight");

                // The sequence number is the map's one-based position, e.g. the second chart
                // processed gets 2.
                var flightSegment = new GdsFlightSegment("N/A", segTattoo, seatMaps.Count + 1)
                {
                    DepartureCode = tpFlight.Departure?.Location ?? throw new ApplicationException("No Departure.Location in the Flight"),
                    ArrivalCode = tpFlight.Arrival?.Location ?? throw new ApplicationException("No Arrival.Location in the Flight"),
                    MarketingCarrierCode = tpFlight.OperatingCarrier ?? throw new ApplicationException("No OperatingCarrier in the Flight"),
                    FlightNumber = tpFlight.Number ?? throw new ApplicationException("No Number in the Flight"),
                };

                var travelerIds = refCatalogOffering.TravelerIdentifierRef ?? throw new ApplicationException("No TravelerIdentifierRef in CatalogOfferingsTravelerFlight");

                List<NdcSeatAvailabilityResult.SeatCabin> cabins = [];
                foreach (var tpSchCabin in tpSch.Cabin ?? [])
                {
                    List<NdcSeatAvailabilityResult.Seat> seats = [];
                    foreach (var tpRow in tpSchCabin.Row ?? [])
                    {
                        // Row labels must be whole numbers, e.g. "12" gives 12; a label such as
                        // "12A" aborts.
                        if (!int.TryParse(tpRow.Label, out var row))
                            throw new ApplicationException($"Cannot parse Row label {tpRow.Label} as integer number");

                        foreach (var tpColSpace in tpRow.Space ?? [])
                        {
                            var col = tpColSpace.Location ?? throw new ApplicationException("No Location in Row Space");
                            var seat = new NdcSeatAvailabilityResult.Seat
                            {
                                Row = row,
                                Column = col,
                                SeatCharacteristics = tpColSpace.Characteristic?.ToArray() ?? [],
                            };

                            // SeatCharacteristics was just set to an array or an empty array, so
                            // this runs for every seat. Codes missing from
                            // _seatCharacteristicsDict get no Description.
                            if (seat.SeatCharacteristics != null)
                                seat.SeatCharacteristicsEx = seat.SeatCharacteristics.Select(c =>
                                {
                                    var item = new NdcSeatAvailabilityResult.Seat.SeatCharacteristicsExType { Code = c };
                                    if (_seatCharacteristicsDict.TryGetValue(c, out var description))
                                        item.Description = description;

                                    return item;
                                }).ToArray();

                            seats.Add(seat);
                        }
                    }

                    // determine cabin columns
                    var colLetters = seats.Select(s => s.Column).Distinct().ToArray();
                    // One column per distinct seat letter, in the order the letters first appear
                    // among the seats.
                    var cols = new List<NdcSeatAvailabilityResult.SeatCabinColumn>();
                    foreach (var colLetter in colLetters)
                    {
                        // Each letter must match exactly one Layout entry. A missing Layout or no
                        // match throws here; several matches make SingleOrDefault throw, and that
                        // exception is wrapped.
                        var colLayout = tpSchCabin.Layout?.SingleOrDefault(l => l.Value == colLetter) ?? throw new ApplicationException($"No Layout found for Column letter {colLetter}");
                        cols.Add(new NdcSeatAvailabilityResult.SeatCabinColumn
                        {
                            Letter = colLetter,
                            PositionType = string.Join(", ", colLayout.Position ?? []),
                        });
                    }

                    // Add offers
                    foreach (var seat in seats)
                    {
                        // Row 12 with column "C" gives "12C", which is matched against the product
                        // availability values.
                        var seatValue = $"{seat.Row}{seat.Column}";

                        // Takes the first chart product whose SeatAvailability has an entry whose
                        // Value contains the seat value. The price comes from that product's
                        // catalog offering.
                        var tpSeatAvailability = tpAvailSeats.Select(tp => new
                                                             {
                                                                 SeatAvailability = tp.Product.SeatAvailability?.FirstOrDefault(sa => sa.Value?.Contains(seatValue) == true),
                                                                 Price = tp.Co.Price,
                                                                 Brand = tp.Product.Brand as Brand,
                                                                 SeatValue = seatValue,
                                                                 SegTattoo = segTattoo,
                                                             })
                                                             .FirstOrDefault(sa => sa.SeatAvailability != null);
                        // A seat with no matching product ends up unavailable, with status "N/A".
                        var isAvailable = tpSeatAvailability?.SeatAvailability?.SeatAvailabilityStatus == SeatAvailability_Enum.AVAILABLE;

                        seat.IsAvailable = isAvailable;
                        seat.SeatStatus = tpSeatAvailability?.SeatAvailability?.SeatAvailabilityStatus.ToString() ?? "N/A";

                        var tpPrice = tpSeatAvailability?.Price;
                        // The price is read before the availability check, so a seat that no
                        // product matches makes tpPrice null and throws. In effect every seat in
                        // the chart must appear in some product's availability.
                        var currency = tpPrice?.CurrencyCode ?? throw new ApplicationException("No CurrencyCode in Price");
                        var total = tpPrice?.TotalPrice ?? throw new ApplicationException("No TotalPrice value in Price");
                        var totalPrice = MoneyValueAmountConvertor.FloatToMoneyValue(currency, total, true);

                        // Unavailable seats keep their status and characteristics but get no
                        // offers and no brand entry.
                        if (!isAvailable)
                            continue;

                        // One offer per traveler reference, all with the same total. The passenger
                        // id goes through DecorateJsonId.
                        seat.Offers = travelerIds.Select(t => new NdcSeatAvailabilityResult.SeatOffer
                        {
                            Total = totalPrice,
                            PassengerTattoo = DecorateJsonId(t.Id),
                            SegmentTattoo = segTattoo,
                            Seat = seat,
                        }).ToArray();

                        var tpBrand = tpSeatAvailability?.Brand?.Name;
                        // The brand is prepended so it comes before the characteristic codes.
                        if (tpBrand != null)
                            seat.SeatCharacteristicsEx = seat.SeatCharacteristicsEx.Prepend(new() { Code = "BRAND", Description = tpBrand }).ToArray();
                    }

                    // Min and Max throw on an empty list, so a cabin without seats aborts the
                    // whole conversion through the wrapping catch.
                    cabins.Add(new NdcSeatAvailabilityResult.SeatCabin
                    {
                        Columns = cols.ToArray(),
                        FirstRow = seats.Min(s => s.Row),
                        LastRow = seats.Max(s => s.Row),
                        Seats = seats.ToArray(),
                    });
                }

                var seatMap = new NdcSeatAvailabilityResult.SeatMap
                {
                    Segment = flightSegment,
                    Cabins = cabins.ToArray(),
                };

                seatMaps.Add(seatMap);
            }

            // OfferID is a fixed literal, and no reserved seats are reported.
            var aaResult = new NdcSeatAvailabilityResult
            {
                ShoppingResponseID = rsId,
                OfferID = "WORKBENH_ID",
                OwnerID = string.Join(", ", operatorCodes),
                SeatMaps = seatMaps.ToArray(),
                ReservedSeats = [],
            };

            return aaResult;
        }
        catch (ApplicationException ax)
        {
#pragma warning disable CA2200
            // A bare throw keeps the original stack trace of the validation exceptions raised
            // above.
            throw;
#pragma warning restore CA2200
        }
        catch (Exception ax)
        {
            // Other failures, such as those from Single, SingleOrDefault or Min, are wrapped with
            // the original exception as the inner exception.
            throw new ApplicationException("Unexpected Exception: " + ax.Message, ax);
        }
    }
}
