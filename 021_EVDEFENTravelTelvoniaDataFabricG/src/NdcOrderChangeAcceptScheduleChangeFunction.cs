/*
 * Sends an NDC order change that accepts a schedule change on an order. The request has one
 * zero-amount MS payment remarked "Schedule Change" and an action context that arrives as a
 * string. Apart from that parameter type, the request matches the variant that takes an integer
 * context.
 */
using EVDEFEN.Travel.DataFabric;
using SoapWebServices.Telvonia.Ndc;
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public class NdcOrderChangeAcceptScheduleChangeFunction : NdcOrderChangeRQFunction
	{
		public NdcOrderChangeAcceptScheduleChangeFunction(TelvoniaSession session, GdsBooking book) : base(session, book)
		{
		}

		public async Task<OrderViewRS> NdcAcceptScheduleChangeAsync(DataContext context, String actionContext, CancellationToken ct)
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

			// The string is copied as given, with no conversion or check; a null value leaves the
			// action context null.
			this._request.OrderChangeRQ.Query.ActionContext = actionContext;

			var answer = await this.CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}
	}
}
