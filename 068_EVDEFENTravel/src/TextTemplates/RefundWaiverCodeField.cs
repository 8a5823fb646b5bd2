/*
 * Builds refund waiver code texts from carrier details. A GdsTicket in the second data slot yields
 * its own carrier's codes. A booking found in the data replaces that with one entry per issuing
 * carrier. Returns null when neither object is present.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
	public class RefundWaiverCodeField : SpotVariable
	{
		public RefundWaiverCodeField() :
			base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" },
				"RefundWaiverCode", "Waiver code from booking issuing carrier", true, "3.31")
		{ }

		public override VariableScope Scope => base.Scope | VariableScope.Ticket;
		public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			GdsTicket tkt = null;
			System.Collections.Generic.IEnumerable<string> texts = null;
			// The ticket is only looked for at index 1, so a ticket placed elsewhere in the array
			// is ignored.
			if (data?.Length > 1 && (tkt = data[1] as GdsTicket) != null)
			{
				CarrierDetails cd = await (await tkt.GetCarrierAsync(context, ct).ConfigureAwait(false)).GetDetailsAsync(context, ct).ConfigureAwait(false);
				texts = new String[] { cd.RefundWaiverCodes };
			}
            var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
			if (book != null)
            {
				// Runs after the ticket branch, so a booking's result overrides the ticket's.
				// Select is lazy, so GetDetails runs only when the caller enumerates the result.
				texts = (await book.GetIssuingCarriersAsync(context, ct).ConfigureAwait(false)).Select(x => x.GetDetails(context).RefundWaiverCodes);
            }

			if(texts!=null)
            {
				//Fit for GdsRemark Storage
				if (context.ContainsKey("RemarkText"))
					texts = texts.Select(x => x.Replace('\n', ' ').Replace('\r', ' ').Replace("  ", " "));
            }

			return texts;
		}
	}
}
