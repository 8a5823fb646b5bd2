/*
 * Retrieves an NDC 21.3 order by order ID, with the credentials' carrier code as owner, and
 * records why a failed retrieve was stopped. NdcOrderRetrieveByIdAsync stores the ID, clears the
 * three outcome flags and calls the base CallAsync. CallServiceAsync builds the request from
 * _orderId when it sends. In AnalyzeError, each matching error text sets one flag and returns
 * NoRepeat. Callers can read SwitchedtoFlx, NoNdcOrder or PermanentNdcError afterwards to tell
 * these cases apart.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.Ndc21;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

public class Ndc_21_3_OrderRetrieveByIdFunction : Ndc_21_3_FunctionBase<IATA_OrderViewRS>
{
	private string _orderId;

	public bool SwitchedtoFlx { get; private set; }

	public bool NoNdcOrder { get; private set; }

	public bool PermanentNdcError { get; private set; }

	public Ndc_21_3_OrderRetrieveByIdFunction(TelvoniaSession session)
		: base("IATA_OrderRetrieveRQ", "IATA_OrderRetrieveRQ", "FlxIATA_OrderRetrieveService", GdsFunctionTypeEnum.SearchingOnly, session, GdsBookingPartEnum.All)
	{
	}

	protected override async Task<IATA_OrderViewRS> CallServiceAsync(DataContext context)
	{
		FlxTransaction7 request = new FlxTransaction7
		{
			IATA_OrderRetrieveRQ = new IATA_OrderRetrieveRQ
			{
				DistributionChain = GetNdc_21_3_DistributionChain(),
				PayloadAttributes = GetNdc_21_3_PayloadAttributes(),
				Request = new OrderRetrieveRequestType
				{
					OrderValidationFilterCriteria = new OrderValidationFilterCriteriaType
					{
						OrderFilterCriteria = new OrderFilterCriteriaType
						{
							OrderID = _orderId,
							OwnerCode = _credentials.CarrierCode
						}
					}
				}
			}
		};
		if (!(session is TelvoniaSession))
		{
			throw new ApplicationException("_session is not TelvoniaSession");
		}
		FlxIATA_OrderRetrieveBinding binding = new FlxIATA_OrderRetrieveBinding
		{
			Url = _credentials.BaseUrl
		};
		using DynamicNdcVersionSelector dynNdcVersion = new DynamicNdcVersionSelector(_session as TelvoniaNdcSession, NdcVersionEnum.Ndc_21_3);
		return (await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, request, GetMessageHeader(), GetLogItem(context), _credentials)).IATA_OrderViewRS;
	}

	protected override AnalyzeErrorResult AnalyzeError(string errorText, IATA_OrderViewRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
	{
		if (errorText != null)
		{
			// The checks run in this order and ignore case. A text containing both "No matching
			// NDC order ID" and "Code=9999" sets only NoNdcOrder, and any of the
			// externally-modified phrases wins over both.
			if (errorText.Contains("NDC Order discrepancy error", StringComparison.InvariantCultureIgnoreCase) || errorText.Contains("Order has been modified externally", StringComparison.InvariantCultureIgnoreCase) || errorText.Contains("Use JALLANEX to display PNR", StringComparison.InvariantCultureIgnoreCase))
			{
				SwitchedtoFlx = true;
				return AnalyzeErrorResult.NoRepeat("Modified externally, use JALLANEX to display PNR (" + errorText + ")");
			}
			if (errorText.Contains("No matching NDC order ID", StringComparison.InvariantCultureIgnoreCase))
			{
				NoNdcOrder = true;
				return AnalyzeErrorResult.NoRepeat("No matching NDC order ID found (" + errorText + ")");
			}
			if (errorText.Contains("Code=9999", StringComparison.InvariantCultureIgnoreCase))
			{
				PermanentNdcError = true;
				return AnalyzeErrorResult.NoRepeat("Permanent NDC error code 9999 (" + errorText + ")");
			}
		}
		return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
	}

	public async Task<IATA_OrderViewRS> NdcOrderRetrieveByIdAsync(DataContext context, string orderId, CancellationToken ct)
	{
		_orderId = orderId;
		// The flags are reset on every call, so a result from an earlier call on this instance is
		// not reported again.
		SwitchedtoFlx = false;
		NoNdcOrder = false;
		PermanentNdcError = false;
		FunctionName += $" (PCC={base.session.CurrentPCC}, OrderID={orderId})";
		return await CallAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
	}
}
