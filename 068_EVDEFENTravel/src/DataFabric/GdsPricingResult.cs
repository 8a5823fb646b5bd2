using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// The result of a search for the lowest price of a pricing: the prices found (or the error),
    /// when the search was made and for which pricing. Kept with the pricing as JSON, so a recent
    /// result can be used again.
    /// </summary>
    public class GdsPricingResult
    {
        private string _message;

        public GdsPricingResult()
        {
        }

        public GdsPricingResult(IEnumerable<GdsEvaluation> prices)
        {
            Prices = prices?.ToArray() ?? [];
            SolutionFound = Prices.Length > 0;
        }

        /// <summary>
        /// The prices found together with the fare notes the GDS gave with them.
        /// </summary>
        public GdsPricingResult(IEnumerable<GdsEvaluation> prices, string[] fareNotes)
            : this(prices)
        {
            FareNotes = fareNotes ?? [];
        }

        /// <summary>
        /// A search that found no price for the given reason.
        /// </summary>
        public GdsPricingResult(GdsErrorEnum extError)
        {
            ExtError = extError;
            SolutionFound = false;
        }

        /// <summary>
        /// A search that failed with the given error.
        /// </summary>
        public GdsPricingResult(string errorMessage)
        {
            ErrorMessage = errorMessage;
            SolutionFound = false;
        }

        /// <summary>
        /// The index of the pricing the search was made for.
        /// </summary>
        public long PricingId { get; set; }

        /// <summary>
        /// When the search was made (UTC).
        /// </summary>
        public DateTime Priced { get; set; } = UnitTestHelpers.UtcNow;

        /// <summary>
        /// How long ago the search was made.
        /// </summary>
        [JsonIgnore]
        public TimeSpan ResultAge => UnitTestHelpers.UtcNow - Priced;

        public GdsEvaluation[] Prices { get; set; }

        public bool SolutionFound { get; set; }

        /// <summary>
        /// The GDS function that made the search, as name and identifier.
        /// </summary>
        public string ActionName { get; set; }

        public string ActionId { get; set; }

        public string ErrorMessage { get; set; }

        public GdsErrorEnum ExtError { get; set; }

        /// <summary>
        /// The notes the GDS printed with the fares.
        /// </summary>
        public string[] FareNotes { get; set; }

        /// <summary>
        /// The fare bases found for each passenger type (the key), one per fare component.
        /// </summary>
        public Dictionary<string, string[]> Farebasises { get; set; }

        /// <summary>
        /// The message of the result; the error message when no other was set.
        /// </summary>
        public string Message
        {
            get => _message ?? ErrorMessage;
            set => _message = value;
        }
    }
}
