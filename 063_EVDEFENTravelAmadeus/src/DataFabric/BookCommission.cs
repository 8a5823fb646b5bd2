/*
 * Describes one booking commission: a fixed amount or a percentage, optionally limited to segment
 * and passenger tattoos, with a type and an infant flag. CommissionValue turns it into
 * invariant-culture text, and the percentage-text constructor feeds the full constructor, which
 * either JSON library can use to deserialize.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization; // For JsonConstructor
using Newtonsoft.Json; // For JsonConstructor
using System.Globalization;

namespace EVDEFEN.Travel.Amadeus.DataFabric
{
    public class BookCommission
    {
        /// <summary>
        /// Both tattoo arrays keep the references passed in; the percentage-text constructor gives
        /// empty arrays.
        /// </summary>
        public string[] SegmentTattoos { get; }
        public string[] PaxTattoos { get; }

        public decimal? Amount { get; }
        
        public decimal? Percentage { get; }
        
        public string CommissionValue 
        { 
            get 
            {
                // Amount wins when both are set: Amount 12.5 yields "12.5", whatever Percentage
                // holds.
                if (Amount.HasValue)
                {
                    return Amount.Value.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    // With no amount, Percentage 5.5 yields "5.5%", and a null percentage yields
                    // "0%".
                    return Percentage.GetValueOrDefault().ToString(CultureInfo.InvariantCulture) + "%";
                }
            } 
        }

        public string CommissionType { get; }

        /// <summary>
        /// This is the only property that can change after construction.
        /// </summary>
        public bool IsInfant { get; set; }

        /// <summary>
        /// A booking-wide commission from its percentage text, e.g. "5" or "5.5%"; no segment or
        /// passenger references.
        /// </summary>
        public BookCommission(string percentage)
            : this([], [], null, decimal.Parse(percentage.Trim().TrimEnd('%').TrimEnd(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture), null, false)
        {
        }

        /// <summary>
        /// The other properties are get-only, so deserializers must match JSON fields to these
        /// parameter names.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public BookCommission(string[] segmentTattoos, 
                              string[] paxTattoos, 
                              decimal? amount, 
                              decimal? percentage, 
                              string commissionType,
                              bool isInfant)
        {
            SegmentTattoos = segmentTattoos;
            PaxTattoos = paxTattoos;

            Amount = amount;
            Percentage = percentage;

            CommissionType = commissionType;

            IsInfant = isInfant;
        }
    }
}
