/*
 * Turns either of two offer shapes, Offer or CatalogOffering, into one object that holds the id,
 * price, product references, baggage allowance details and flights. Missing baggage data becomes
 * an empty array rather than null. The Offer constructor leaves FlightList empty, so
 * ExpandFlightID throws for such offers unless FlightList is assigned later.
 */
namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FenvaTo.RestClient.Models;

    public class PQUnifiedOffer
    {
        public PQUnifiedOffer(Offer tpOffer)
        {
            Id = tpOffer.Id;
            Identifier = tpOffer.Identifier;
            Price = tpOffer.Price;
            Product = tpOffer.Product;
            // BaggageAllowance
            BaggageAllowanceArray = tpOffer.TermsAndConditionsFull?
                .OfType<TermsAndConditionsFullAir>()
                .SelectMany(tc => tc.BaggageAllowance?.OfType<BaggageAllowanceDetail>() ?? [])
                .ToArray()
                ?? [];
            FlightList = [];
        }

        public PQUnifiedOffer(CatalogOffering tpOffer, List<Flight> flightList)
        {
            Id = tpOffer.Id;
            Identifier = tpOffer.Identifier;
            Price = tpOffer.Price;
            // Options are sorted by Sequence before their products are concatenated, so options
            // with Sequence 2 then 1 yield option 1's products first. A null option list or a null
            // product list throws.
            Product = (tpOffer.ProductOptions
                ?? throw new ApplicationException($"No ProductOptions in Offer {Id}"))
                .OrderBy(op => op.Sequence)
                .SelectMany(op => op.Product
                ?? throw new ApplicationException($"No Product for ProductOptions {op.Sequence} in Offer {Id}"))
                .ToList();
            // BaggageAllowance
            BaggageAllowanceArray = (tpOffer.TermsAndConditions as TermsAndConditionsAirChange)?
                .BaggageAllowance?.OfType<BaggageAllowanceDetail>().ToArray()
                ?? [];
            // A null flight list throws here rather than failing later in ExpandFlightID.
            FlightList = flightList
                ?? throw new ApplicationException($"No ReferenceListFlight.Flight for Offer {Id}");
        }

        public string Id { get; set; }
        public Identifier Identifier { get; set; }

        public Price Price { get; set; }
        public List<ProductID> Product { get; set; }

        public BaggageAllowanceDetail[] BaggageAllowanceArray { get; set; }
        public List<Flight> FlightList { get; set; }
        public Flight ExpandFlightID(FlightID flightID)
        {
            string FlightRef = flightID.FlightRef
                ?? throw new ApplicationException("No FlightRef in FlightID " + flightID.Id);
            // SingleOrDefault throws InvalidOperationException if two flights share the same Id.
            // No match throws an ApplicationException naming the reference and this offer.
            Flight Flight = FlightList.SingleOrDefault(f => f.Id == FlightRef)
                ?? throw new ApplicationException("No Flight with Id=" + FlightRef + " found FlightSegment of " + Id);
            return Flight;
        }
    }
}
