/*
 * A baggage allowance tied to one ticket and leg, built by Json.NET, which adds the ticket number,
 * departure, arrival and fare basis to the base pieces. It renders either as plain text or as one
 * HTML history line. When there are no pieces, either because the array is null or empty, both
 * forms show "No info".
 */
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
	public class TicketBaggageAllowance : BaggageAllowance
	{
		public string TicketNo { get; }
		public string DepartureCode { get; }
		public string ArrivalCode { get; }
		public string FareBasis { get; set; }

		[JsonConstructor]
		public TicketBaggageAllowance(BaggagePiece[] baggagePieces, string ticketNo, string departureCode, string arrivalCode, string fareBasis)
			: base(baggagePieces, false)
		{
			TicketNo = ticketNo;
			DepartureCode = departureCode;
			ArrivalCode = arrivalCode;
			FareBasis = fareBasis;
		}

        /// <summary>
        /// The plain form is "Tkt: " followed by each piece's plain text joined with "; ". The HTML
        /// form wraps "Ticket: " and the pieces between LineStart and LineEnd, using the same "; "
        /// separator and each piece's HTML text.
        /// </summary>
        public override string ToString(bool useHtml)
        {
	        if (!useHtml)
	        {
		        return "Tkt: "+TicketNo+" - "+((BaggagePieces?.Length ?? 0)>0  ? string.Join("; ",BaggagePieces.Select(x => x.ToString(false))) : "No info");
	        }
	        else
	        {
		        var stringBuilder = new StringBuilder();
		        BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.LineStart(stringBuilder, 0,BelbeRix.HtmlHistory.HistoryHtmlStyleEnum.Normal,"Ticket: "+TicketNo);
		        if ((BaggagePieces?.Length ?? 0) > 0)
		        {
			        for (var i = 0; i < BaggagePieces.Length; i++)
			        {
				        if (i > 0)
					        stringBuilder.Append("; ");
				        var baggagePiece = BaggagePieces[i];
				        stringBuilder.Append(baggagePiece.ToString(true));
			        }
		        }
		        else
		        {
			        stringBuilder.Append("No info");
		        }
		        BelbeRix.HtmlHistory.HistoryHtmlStringBuilderHelper.LineEnd(stringBuilder);
		        
		        return stringBuilder.ToString();
	        }
	        
        }
    }
}
