/*
 * Sends an NDC order change that accepts a schedule change on an order. The request carries a
 * single miscellaneous (MS) payment of 0.00 with the remark "Schedule Change", plus the action
 * context supplied by the caller, and is then sent through the inherited call path.
 */
using EVDEFEN.Travel.DataFabric;
using SoapWebServices.Telvonia.Ndc;
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public class NdcOrderChangeAcceptScheduleChange : NdcOrderChangeRQFunction
	{
		public NdcOrderChangeAcceptScheduleChange(TelvoniaSession session, GdsBooking book) : base(session, book)
		{
		}

		public async Task<OrderViewRS> NdcAcceptScheduleChangeAsync(DataContext context, int actionContext, CancellationToken ct)
		{
			this.FunctionName += $" (Accept OCN PCC={session.CurrentPCC}, OrderID={this.OrderId})";

			this._request.OrderChangeRQ.Query.Payments = new OrderChangeRQQueryPayment[]
			{
				new OrderChangeRQQueryPayment
				{
					Type = "MS",
					Method = new OrderPaymentFormTypeMethod8
					{
						Item = new Other8
						{
							Remarks = new Remarks8
							{
								Remark = new RemarkTypeRemark8[]
								{
									new RemarkTypeRemark8 { Value = "Schedule Change"}
								}
							}
						}
					},
					Amount = new SimpleCurrencyPriceType8
					{
						Value = 0.00m
					},
				}
			};

			// The integer is sent as its decimal text, so an action context of 5 becomes "5".
			this._request.OrderChangeRQ.Query.ActionContext = actionContext.ToString();

			var answer = await this.CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}
	}
}
