/*
 * Cancels or voids an NDC order by its ID through an OrderCancelRQ and returns the OrderCancelRS
 * reply. The constructor refuses to create the function when the session is in global dry-run
 * mode, so no cancel instance exists in that mode. NdcOrderCancelVoidAsync stores the order ID and
 * optional owner in fields and awaits the base CallAsync. CallServiceAsync then builds a fresh
 * request from those fields on every call and sends it through the SOAP binding.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.Ndc;
using System;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
	public class NdcOrderCancelFunction : NdcFunctionBase<OrderCancelRS>
	{
		public NdcOrderCancelFunction(TelvoniaSession session) : base
		(
			"OrderCancelRQ",
			"OrderCancelRQ",
			"FlxOrderCancelService",
			GdsFunctionTypeEnum.Get,
			session
		)
		{
			if (session.IsGlobalDryRun) throw new System.InvalidOperationException
			($"It shouldn't be here. " +
				$"Attempt to execute NDC order/ticket modifying function {GetType().Name} when GdsDryRunTelvoniaNDC1F option is TRUE " +
				$"for PCC={session.CurrentPCC} of Carrier={_credentials.CarrierCode}");
		}

		protected override async Task<OrderCancelRS> CallServiceAsync(DataContext context)
		{
			// The request is built from _orderID and _orderOwner, so NdcOrderCancelVoidAsync must
			// set them first. With a null orderOwner, the credentials' carrier code is sent as
			// Owner.
			FlxTransaction3 request = new()
			{
				OrderCancelRQ = new OrderCancelRQ()
				{
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document6(),
					Party = new Party6
					{
						Sender = new MsgPartiesTypeSender6
						{
							Item = new TravelAgencySender5
							{
								AgencyID = new AgencyID6 { Value = _credentials.IATA },
								PseudoCity = new AgencyCoreRepTypePseudoCity5 { Value = session.CurrentPCC },
							},
						},
					},
					Query = new OrderCancelRQQuery()
					{
						Order = new OrderCancelRQQueryOrder()
						{
							Owner = _orderOwner ?? _credentials.CarrierCode,
							OrderID = _orderID,
						},
					},
				}
			};

			if (session == null) throw new System.ApplicationException("_session is not SabreSession");

			var binding = new FlxOrderCancelBinding { Url = _credentials.BaseUrl };
			var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, request, GetMessageHeader(), GetLogItem(context), _credentials);
			return ftxTransResult.OrderCancelRS;

		}

		private string _orderID;
		private string _orderOwner;

		/// <summary>
		/// Each call replaces the stored order ID and owner, but FunctionName gains one more suffix
		/// per call on the same instance.
		/// </summary>
		public async Task<OrderCancelRS> NdcOrderCancelVoidAsync(DataContext context, string orderID, CancellationToken ct, string orderOwner = null)
		{
			FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID})";
			_orderID = orderID;
			_orderOwner = orderOwner;

			OrderCancelRS answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}
	}
}
