/*
 * Sends an NDC order change that accepts a repriced offer. It adds the PCC, order ID and ACCEPT to
 * the function name, sets the query items to a single accept entry holding the given response ID,
 * and then sends the inherited request.
 */
using EVDEFEN.Travel.DataFabric;
using SoapWebServices.Telvonia.Ndc;
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public class NdcOrderChangeAcceptRepricedFunction : NdcOrderChangeRQFunction
	{
		public NdcOrderChangeAcceptRepricedFunction(TelvoniaSession session, GdsBooking book) : base(session, book)
		{
		}

		public async Task<OrderViewRS> NdcAcceptReshopAsync(DataContext context, String repricedResponseID, CancellationToken ct)
		{
			this.FunctionName += $" (PCC={session.CurrentPCC}, OrderID={this.OrderId}, Sub=ACCEPT)";

			this._request.OrderChangeRQ.Query.Items = new Object[]
			{
				new OrderChangeRQQueryAcceptRepricedOrder { ResponseID = repricedResponseID }
			};


			var answer = await base.CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}
	}
}
