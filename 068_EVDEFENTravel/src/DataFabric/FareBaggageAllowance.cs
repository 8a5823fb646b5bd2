/*
 * Describes baggage allowance that comes with a fare, tagged with its fare basis, and renders it
 * as plain text or as an HTML history line.
 */
using System.Linq;
using System.Text;

using Newtonsoft.Json;

using BelbeRix.HtmlHistory;

namespace EVDEFEN.Travel.DataFabric
{
    public class FareBaggageAllowance : BaggageAllowance
    {
        [JsonConstructor]
        public FareBaggageAllowance(BaggagePiece[] baggagePieces, string fareBasis)
            : base(baggagePieces)
        {
            FareBasis = fareBasis;
        }

        /// <summary>
        /// Left out of the JSON when null, the string default.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string FareBasis { get; set; }

        public override string ToString(bool useHtml)
        {
            if (!useHtml)
            {
                // The plain form leaves the fare basis out and lists only the pieces.
                return $"From fare: {(BaggagePieces is { Length: > 0 } ? string.Join("; ", BaggagePieces.Select(x => x.ToString(false))) : "No info")}";
            }
            
            var retVal = new StringBuilder();
            // The HTML line starts at level 0 with the fare basis in its label and is closed by
            // LineEnd after the pieces.
            HistoryHtmlStringBuilderHelper.LineStart(retVal, 0, HistoryHtmlStyleEnum.Normal, $"From farebasis: {FareBasis}");

            if (BaggagePieces is { Length: > 0 })
            {
                for (var i = 0; i < BaggagePieces.Length; i++)
                {
                    if (i > 0)
                        retVal.Append("; ");

                    var piece = BaggagePieces[i];
                    retVal.Append(piece.ToString(true));
                }
            }
            else
            {
                retVal.Append("No info");
            }

            HistoryHtmlStringBuilderHelper.LineEnd(retVal);

            return retVal.ToString();
        }
    }
}
