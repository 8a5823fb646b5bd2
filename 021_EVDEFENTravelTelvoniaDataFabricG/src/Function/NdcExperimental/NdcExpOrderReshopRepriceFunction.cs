/*
 * Sends a reprice OrderReshopRQ for an existing order and returns the OrderReshopRS reply. Each
 * public method builds a complete request into the shared _request field, with the sender agency
 * taken from the credentials' IATA value and the session's pseudo-city, and then awaits the base
 * CallAsync. The CallServiceAsync override reads _request, so _request must be built before the
 * call. The override posts _request through a SOAP binding pointed at the credentials' base URL
 * and returns only the OrderReshopRS part of the transaction result.
 */
using EVDEFEN.Travel.DataFabric;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
	public class NdcExpOrderReshopRepriceFunction : NdcFunctionBase<OrderReshopRS>
	{
		public long CallDuration { get; private set; } = 5000;

		public NdcExpOrderReshopRepriceFunction(TelvoniaSession session) : base
		(
			"OrderReshopRQ",
			"OrderReshopRQ",
			"FlxOrderReshopService",
			GdsFunctionTypeEnum.Get,
			session
		)
		{
		}

		/// <summary>
		/// Holds the request most recently built by a public method; CallServiceAsync sends
		/// whatever this holds, and it stays null until one of the public methods runs.
		/// </summary>
		private FlxTransaction7 _request;

		/// <summary>
		/// Passes the session's SOAP client, message header, log item and credentials along with
		/// _request to the binding, then unwraps the reply to OrderReshopRS.
		/// </summary>
		protected override async Task<OrderReshopRS> CallServiceAsync(DataContext context)
		{
			if (session == null) throw new System.ApplicationException("session is not TelvoniaSession");

			var binding = new FlxOrderReshopBinding { Url = _credentials.BaseUrl };
			var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);
			return ftxTransResult.OrderReshopRS;
		}

		/// <summary>
		/// Reprices the listed order items of a booking's NDC order; autoExch is sent with its
		/// Specified flag set, so the indicator goes out even when it is false.
		/// </summary>
		public async Task<OrderReshopRS> NdcOrderRepriceAsync(
			DataContext context,
			GdsBooking book,
			IEnumerable<string> pqTattoos,
			bool autoExch,
			CancellationToken ct)
		{
			string pnr = book.PNR;
			string orderID = book.NdcOrderId;
			// Appends with +=, so calling a method twice on one instance adds a second suffix to
			// FunctionName.
			FunctionName += $" (Reprice, PCC={session.CurrentPCC}, PNR={pnr}/{book.NdcOrderId})";

			List<string> orderItemIDList = new();
			// Each tattoo must be "OrderItemID" or "OrderItemID|PaxType"; only the part before the
			// bar is kept. For example, "OI1|ADT" yields "OI1", while "OI1|ADT|X" splits into
			// three parts and throws.
			foreach (var tattoo in pqTattoos)
			{
				string[] tattooSplitted = tattoo.SplitToArray('|');
				if (tattooSplitted.Length < 1 || tattooSplitted.Length > 2) throw new System.ApplicationException("PQ tattoo '" + tattoo + "' does not match the pattern 'OrderItemID|PaxType'");
				orderItemIDList.Add(tattooSplitted[0]);
			}
			// One order item can carry several passenger types, so "OI1|ADT" and "OI1|CHD"
			// collapse to a single "OI1" here.
			string[] orderItemIDs = orderItemIDList.Distinct().ToArray();

			_request = new FlxTransaction7
			{
				OrderReshopRQ = new OrderReshopRQ
				{
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document13 { ReferenceVersion = session.NdcVersion },
					Party = new Party13
					{
						Sender = new MsgPartiesTypeSender13
						{
							Item = new TravelAgencySender12
							{
								AgencyID = new AgencyID13 { Value = _credentials.IATA },
								PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = session.CurrentPCC },
							},
						},
					},
					ReshopParameters = new ReshopParameters
					{
						Notices = new ItinReshopParamsTypeNotices
						{
							PricingParameters = new ItinReshopParamsTypeNoticesPricingParameters
							{
								AutoExchRequestInd = autoExch, AutoExchRequestIndSpecified = true,
							},
						},
					},
					Query = new OrderReshopRQQuery
					{
						OrderID = orderID,
						Item = new OrderReshopRQQueryReprice
						{
							OrderItemID = orderItemIDs?.ToArray(),
						}
					},
				}
			};

			OrderReshopRS answer = await CallAsync(context, ct).ConfigureAwait(false);

			return answer;
		}
		
		/// <summary>  
		/// Executes an order repricing operation using NDC (New Distribution Capability) protocol.  
		/// This function sends a repricing request for an existing order identified by its ID  
		/// to get updated pricing information for the order.  
		/// </summary>  
		/// <param name="context">The data context for database operations and request processing</param>  
		/// <param name="orderID">The unique identifier of the order to be repriced</param>  
		/// <param name="ct">Cancellation token to support operation cancellation</param>  
		/// <returns>  
		/// A Task containing the OrderReshopRS response with the repricing results,  
		/// including updated pricing information for the specified order.  
		/// </returns>  
		public async Task<OrderReshopRS> NdcOrderRepriceByIdAsync(
			DataContext context,
			string orderID,
			CancellationToken ct)
		{
			// Reprices the whole order by its ID alone and needs no booking.
			FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID}, Sub=REPRICE)";
			List<string> orderItemIDList = new();
		
			// Unlike NdcOrderRepriceAsync, this request sets no OrderItemID on the Reprice item
			// and sends no ReshopParameters, so no auto-exchange indicator is included.
			_request = new FlxTransaction7
			{
				OrderReshopRQ = new OrderReshopRQ
				{
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document13 { ReferenceVersion = session.NdcVersion },
					Party = new Party13
					{
						Sender = new MsgPartiesTypeSender13
						{
							Item = new TravelAgencySender12
							{
								AgencyID = new AgencyID13 { Value = _credentials.IATA },
								PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = session.CurrentPCC },
							},
						},
					},
					Query = new OrderReshopRQQuery
					{
						OrderID = orderID,
						Item = new OrderReshopRQQueryReprice()
					},
				}
			};
		
			OrderReshopRS answer = await CallAsync(context, ct).ConfigureAwait(false);
		
			return answer;
		}
	}
}
