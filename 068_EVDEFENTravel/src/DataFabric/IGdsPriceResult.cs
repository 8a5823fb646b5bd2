/*
 * Describes a read-only priced result for one passenger type: the validating carrier, the last
 * ticketing date, passenger indexes, segment descriptors, penalties and the money amounts that
 * make up the price.
 */
using System;
using EVDEFEN.Travel.DataFabric.Gds;
using MoneyValue = BrivoLio.MoneyValue;

namespace EVDEFEN.Travel.DataFabric
{
    public interface IGdsPriceResult
    {
        /// <summary>
        /// AirlineValidatingCode (VC).
        /// </summary>
        string CarrierCode { get; }

        DateTime? LastTicketingDate { get; }

        string PaxType { get; }

        string[] PaxIndexes { get; }

        FlightSegmentValuedDescriptor[] FlightSegmentValuedDescriptors { get; }

        GdsPenalty[] Penalties { get; }

        MoneyValue BaseFare { get; }

        MoneyValue EquivFare { get; }

        MoneyValue Tax { get; }

        MoneyValue Total { get; }

        MoneyValue FeeTotal { get; }

        MoneyValue CommissionValue { get; }

        MoneyValue ObFees { get; }
    }
}
