// Stand-in for Travelport's JSON API for the Travelport JSON adapter's tests and runs: the in-memory booking store and the reservation read, answered with the adapter's own generated models.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Models = FenvaTo.RestClient.Models;

namespace TravelportJsonApi;

/// <summary>
/// Keeps bookings in a thread-safe dictionary keyed by a random 6-character locator, matched
/// case-insensitively, and builds the reservation and error replies from the adapter's own models.
/// Add rejects a booking without travelers or segments, draws each locator character from a
/// 34-character alphabet with a cryptographic random generator, and retries on a collision. It
/// writes the locator into the given booking and sets Created to today when unset, which ToReply
/// relies on. ToReply gives one offer with one air product per segment, and takes each traveler's
/// confirmation status from that segment's status.
/// </summary>
public sealed class BookingStore
{
    private const string Letters = "ABCDEFGHJKLMNPQRSTUVWXYZ0123456789";
    private readonly ConcurrentDictionary<string, Booking> _bookings = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Stores the booking under a new 6-character locator and returns it.</summary>
    public string Add(Booking booking)
    {
        if (booking.Travelers.Count == 0 || booking.Segments.Count == 0)
            throw new ArgumentException("A booking needs travelers and air segments", nameof(booking));
        while (true)
        {
            var locator = new string(Enumerable.Range(0, 6).Select(_ => Letters[RandomNumberGenerator.GetInt32(Letters.Length)]).ToArray());
            booking.Locator = locator;
            booking.Created ??= DateTime.Today;
            if (_bookings.TryAdd(locator, booking))
                return locator;
        }
    }

    public Booking? Find(string locator) => _bookings.TryGetValue(locator, out var booking) ? booking : null;

    /// <summary>
    /// The reservation as the booking read (GET air/book/reservation/reservations/{locator}) gives it:
    /// the travelers, one offer holding one air product per segment (each with its flight, its
    /// passenger flights by passenger type and its travelers' confirmation status), and the
    /// confirmation receipt with the 1G locator.
    /// </summary>
    public static ReservationResponseWrapper ToReply(Booking booking)
    {
        var travelers = booking.Travelers.Select((t, i) => new Models.Traveler
        {
            Type = "Traveler", Id = $"travelerRefId_{i + 1}", PassengerTypeCode = t.Type,
            PersonName = new PersonNameDetail { Type = "PersonNameDetail", Given = t.Given, Surname = t.Surname },
        }).ToList();
        const string offerId = "offer_1";
        var products = booking.Segments.Select((s, i) => new ProductAir
        {
            Type = "ProductAir", Id = $"product_{i + 1}", Quantity = travelers.Count,
            FlightSegment = [new FlightSegment
            {
                Type = "FlightSegment", Id = $"s{i + 1}", Sequence = i + 1,
                Flight = new Flight
                {
                    Type = "Flight", Id = $"flight_{i + 1}", Carrier = s.Carrier, Number = s.Number,
                    Departure = new Departure { Location = s.From, Date = new Date(s.Departure), Time = s.Departure.ToString("HH:mm:ss") },
                    Arrival = new Arrival { Type = "Arrival", Location = s.To, Date = new Date(s.Arrival), Time = s.Arrival.ToString("HH:mm:ss") },
                },
            }],
            PassengerFlight = booking.Travelers.GroupBy(t => t.Type).Select(g => new PassengerFlight
            {
                Type = "PassengerFlight", PassengerTypeCode = g.Key, PassengerQuantity = g.Count(),
                FlightProduct = [new FlightProduct
                {
                    Type = "FlightProduct", SegmentSequence = [i + 1], ClassOfService = s.ClassOfService,
                    Cabin = s.Cabin, FareBasisCode = booking.FareBasis,
                }],
            }).ToList(),
        }).ToList();

        return new ReservationResponseWrapper
        {
            ReservationResponse = new ReservationResponse
            {
                Type = "ReservationResponse", TransactionId = Guid.NewGuid().ToString(),
                Reservation = new Reservation
                {
                    Type = "Reservation", Id = booking.Locator,
                    Identifier = new Identifier { Authority = "Travelport", Value = booking.Locator },
                    Traveler = travelers,
                    Offer = [new Offer
                    {
                        Type = "Offer", Id = offerId, Identifier = new Identifier { Authority = booking.Pcc, Value = booking.Locator },
                        Price = new PriceDetail { Type = "PriceDetail", CurrencyCode = new CurrencyCode { Value = booking.Currency }, TotalPrice = booking.Total },
                        Product = products.Cast<ProductID>().ToList(),
                    }],
                    TravelerProduct = travelers.SelectMany(t => products.Select((p, i) => new TravelerProduct
                    {
                        Type = "TravelerProduct", Id = $"{t.Id}_{p.Id}", TravelerRef = t.Id, OfferRef = offerId, ProductRef = p.Id,
                        ConfirmationStatusEnum = booking.Segments[i].Status,
                    })).ToList(),
                    Receipt = [new ReceiptConfirmation
                    {
                        Type = "ReceiptConfirmation", Id = "receipt_1",
                        Confirmation = new ConfirmationHold
                        {
                            Type = "ConfirmationHold",
                            Locator = new Locator { Source = "1G", Value = booking.Locator, CreationDate = new Date(booking.Created!.Value) },
                        },
                    }],
                },
            },
        };
    }

    /// <summary>The error reply of the API: an ErrorResponse with the status code and message.</summary>
    public static ErrorResponseWrapper Error(int statusCode, string category, string message) => new()
    {
        ErrorResponse = new ErrorResponse
        {
            Type = "ErrorResponse", TransactionId = Guid.NewGuid().ToString(),
            Result = new Result
            {
                Status = ResultStatusEnum.NotProcessed,
                Error = [new ErrorDetail { Type = "ErrorDetail", StatusCode = statusCode, Category = category, Message = message }],
            },
        },
    };
}
