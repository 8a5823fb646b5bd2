/*
 * Retrieves an NDC 21.3 order by its booking reference, using the carrier code from the
 * credentials, and returns the order view. NdcOrderRetrieveAsync stores the reference in _pnr and
 * labels the function before calling the base CallAsync. CallServiceAsync builds the request from
 * that field when it sends, then posts it to BaseUrl while a DynamicNdcVersionSelector for
 * Ndc_21_3 is held.
 */
using SoapWebServices.Telvonia.Ndc21;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

public class Ndc_21_3_NdcOrderRetrieveFunction : Ndc_21_3_FunctionBase<IATA_OrderViewRS>
{
	private string _pnr;

	public Ndc_21_3_NdcOrderRetrieveFunction(TelvoniaSession session)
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
						BookingRefFilterCriteria = new BookingInfoType
						{
							BookingID = _pnr,
							Carrier = new CarrierType
							{
								AirlineDesigCode = _credentials.CarrierCode
							}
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

	public async Task<IATA_OrderViewRS> NdcOrderRetrieveAsync(DataContext context, string pnr, CancellationToken ct)
	{
		_pnr = pnr;
		// Appends PCC and PNR to FunctionName. Each call on the same instance adds another suffix.
		FunctionName += $" (PCC={base.session.CurrentPCC}, PNR={pnr})";
		return await CallAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
	}
}
