/*
 * Describes extra baggage bought on an EMD, or extra baggage with no EMD number, and renders it
 * for baggage history either as one plain line or as HTML.
 */
using System.Linq;
using System.Text;

using Newtonsoft.Json;

using BelbeRix.HtmlHistory;

namespace EVDEFEN.Travel.DataFabric
{
    public class ExtraBaggageAllowance : BaggageAllowance
    {
        [JsonConstructor]
        public ExtraBaggageAllowance(BaggagePiece[] baggagePieces, string emdNumber, byte emdCoupon)
            : base(baggagePieces)
        {
            EmdNumber = emdNumber;
            EmdCoupon = emdCoupon;
        }

        public string EmdNumber { get; set; }

        public byte EmdCoupon { get; set; }

        public override string ToString(bool useHtml)
        {
            if (!useHtml)
            {
                // The plain form is "EMD: 1234 - " or "Extra ", then the pieces joined by "; " or
                // "No info", then "⊗" when IsMissed is set. For EMD 1234 with two pieces it reads
                // "EMD: 1234 - p1; p2".
                return $"{(string.IsNullOrEmpty(EmdNumber) ? $"Extra " : $"EMD: {EmdNumber} - " )}{(BaggagePieces is {Length: > 0 } ? string.Join("; ", BaggagePieces.Select(x => x.ToString(false))) : "No info")}{(IsMissed ? "⊗" : null)}";
            }

            var retVal = new StringBuilder();
            // The HTML form opens a normal-style text block labelled by the EMD number and closes
            // it with TextEnd after the pieces.
            HistoryHtmlStringBuilderHelper.TextStart(retVal, HistoryHtmlStyleEnum.Normal, !string.IsNullOrEmpty(EmdNumber) ? $"EMD: {EmdNumber}" : "Extra");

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

            HistoryHtmlStringBuilderHelper.TextEnd(retVal);

            return retVal.ToString();
        }
    }
}
