/*
 * Lists NDC 21.3 orders whose creation time falls inside a UTC window and returns the order-list
 * reply. NdcListOrdersAsync checks the window and stores it in _fromDate and _toDate, which
 * CallServiceAsync copies into the creation-date filter when it sends. The pcc only labels
 * FunctionName and is not placed in the request. AnalyzeError turns a code 9999 error that says no
 * matching order was found into a no-object report.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.Ndc21;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

public class Ndc_21_3_OrderListFunction : Ndc_21_3_FunctionBase<IATA_OrderListRS>
{
	public enum OrderListResult
	{
		Ok,
		NoOrdersFound,
		Error
	}

	private string _pcc;

	private DateTime _fromDate;

	private DateTime _toDate;

	public Ndc_21_3_OrderListFunction(TelvoniaSession session)
		: base("IATA_OrderListRQ", "IATA_OrderListRQ", "FlxIATA_OrderListService", GdsFunctionTypeEnum.SearchingOnly, session, GdsBookingPartEnum.All)
	{
	}

	protected override async Task<IATA_OrderListRS> CallServiceAsync(DataContext context)
	{
		FlxTransaction4 request = new FlxTransaction4
		{
			IATA_OrderListRQ = new IATA_OrderListRQ
			{
				DistributionChain = GetNdc_21_3_DistributionChain(),
				PayloadAttributes = GetNdc_21_3_PayloadAttributes(),
				Request = new OrderListRequestType
				{
					OrderSearchFilterCriteria = new OrderSearchFilterCriteriaType
					{
						CreationDateTimeFilterCriteria = new DateTimeRangeType
						{
							FromDateTime = _fromDate,
							FromDateTimeSpecified = true,
							ToDateTime = _toDate,
							ToDateTimeSpecified = true
						}
					}
				}
			}
		};
		if (!(session is TelvoniaSession))
		{
			throw new ApplicationException("_session is not TelvoniaSession");
		}
		FlxIATA_OrderListBinding binding = new FlxIATA_OrderListBinding
		{
			Url = _credentials.BaseUrl
		};
		using DynamicNdcVersionSelector dynNdcVersion = new DynamicNdcVersionSelector(_session as TelvoniaNdcSession, NdcVersionEnum.Ndc_21_3);
		return (await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, request, GetMessageHeader(), GetLogItem(context), _credentials)).IATA_OrderListRS;
	}

	protected override AnalyzeErrorResult AnalyzeError(string errorText, IATA_OrderListRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
	{
		if (errorText != null)
		{
			// This check runs only when errorText is set. It takes the first ErrorType item with
			// Code "9999"; if that item has a different DescText, or no such item exists, the
			// error falls through to the base analysis.
			ErrorType errorType = reply.Items.OfType<ErrorType>().FirstOrDefault((ErrorType e) => e.Code == "9999");
			if (errorType != null)
			{
				string descText = errorType.DescText;
				if (!string.IsNullOrWhiteSpace(descText) && descText.Contains("No matching NDC order ID found"))
				{
					return AnalyzeErrorResult.ReportNoObjectInGds(descText);
				}
			}
		}
		return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
	}

	public async Task<IATA_OrderListRS> NdcListOrdersAsync(DataContext context, string pcc, DateTime fromDate, DateTime? toDate, CancellationToken ct)
	{
		// Both bounds must be Utc. A Local or Unspecified fromDate, or a supplied toDate of either
		// kind, throws ArgumentException naming that parameter.
		if (fromDate.Kind != DateTimeKind.Utc)
		{
			throw new ArgumentException("DateTimeKind should be Utc", "fromDate");
		}
		if (toDate.HasValue && toDate.GetValueOrDefault().Kind != DateTimeKind.Utc)
		{
			throw new ArgumentException("DateTimeKind should be Utc", "toDate");
		}
		_pcc = pcc;
		_fromDate = fromDate;
		// With no toDate the window extends from fromDate up to the current time.
		_toDate = toDate ?? DateTime.UtcNow;
		// Appends PCC and both bounds to FunctionName.
		FunctionName += $" (PCC={_pcc}, From={_fromDate}, To={_toDate})";
		return await CallAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
	}
}
