/*
 * Immutable record of one seat's position, offer, availability, chargeability and price split into
 * total, base fare and taxes.
 */
using BrivoLio;
namespace EVDEFEN.Travel.Processor.OptionalService;

public record SeatState(int Row, char Place, string OfferId, bool? Available, SeatAvailabilityEnum SeatAvailability, 
                        bool? Chargeable, string Description, MoneyValue Total, MoneyValue BaseFare, MoneyValue TaxTotal);
