/*
 * Requests an Amadeus sales report for one office over a date range, in one of two shapes. One
 * shape carries an item count and an optional last-ticket marker; the other is narrowed to REFD
 * transactions. GetSalesReportAsync and GetRefundReportAsync each build the request into the
 * _request field and then run the base CallAsync. CallServiceAsync sends whatever _request holds
 * at that moment, so one of the builders has to run first. GetErrorText and AnalyzeError together
 * treat code 7333 and a NO DATA FOUND message as success, while OPTIONS NOT COMBINABLE is reported
 * as an error.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using System;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BrivoLio;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
	public class SalesReports_DisplayQueryReportFunction : AmadeusFunctionBase<SalesReports_DisplayQueryReportReply>
	{
		/// <summary>
		/// State shared between the two builders and CallServiceAsync; each builder replaces it
		/// completely before calling.
		/// </summary>
		private SalesReports_DisplayQueryReport _request;


		public SalesReports_DisplayQueryReportFunction(AmadeusSession session)
			: base("SalesReports_DisplayQueryReport", GdsFunctionTypeEnum.Other, session)
		{
		}

		protected override Task<SalesReports_DisplayQueryReportReply> CallServiceAsync(DataContext context)
		{
			if (ASession == null)
				throw new ApplicationException("_session is not AmadeusSession");
			ASession.PrepareHeaders(context, out var am, out var tifl, out var hus);

			var webService = new AmadeusWebServicesBinding
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};

			return webService.SalesReports_DisplayQueryReportAsync(ASession.SessionSoapClient, _request, am, tifl, hus, base.GetLogItem(context));
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText, SalesReports_DisplayQueryReportReply reply, DataContext context,
			string errorShortMessage = null, string errorDescription = null)
		{
			//No errors
			const string errorNoError = "7333";
			// This checks the reply itself rather than errorText, so a 7333 reply counts as
			// success whatever text was derived from it.
			if (reply?.errorGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode == errorNoError)
			{
				return AnalyzeErrorResult.Ok();
			}
			else if (errorText!=null  && errorText.IndexOf("OPTIONS NOT COMBINABLE", StringComparison.Ordinal) >= 0)
			{
				return AnalyzeErrorResult.Error(errorText);
			}
			else if (errorText != null && errorText.IndexOf("NO DATA FOUND", StringComparison.Ordinal) >= 0)
			{
				return AnalyzeErrorResult.Ok();
			}
			else
				return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		protected override string GetErrorText(DataContext context, SalesReports_DisplayQueryReportReply reply)
		{
			// A reply without an errorGroup has no error. A null reply gets past this check and
			// ends as "Unknown error", because every later lookup on it yields null.
			if (reply != null && reply.errorGroup == null)
				return null;

			//No errors
			const string errorNoError = "7333";
			if (reply?.errorGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode == errorNoError)
			{
				return null;
			}
			else
			{
				// With free text, the message is the code, a colon and the text lines joined by
				// CRLF, so code E with lines A and B gives "E:A\r\nB". Without free text it is
				// just the code.
				var msg =
					reply?.errorGroup?.errorWarningDescription?.freeText != null
					? reply.errorGroup.errorOrWarningCodeDetails?.errorDetails?.errorCode + ":" + String.Join("\r\n", reply.errorGroup.errorWarningDescription?.freeText ?? Array.Empty<string>())
					  : reply?.errorGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode;


				msg ??= "Unknown error";
				return msg;
			}
		}


		public Task<SalesReports_DisplayQueryReportReply> GetSalesReportAsync(DataContext context,
			string pcc, DateTime? reportDateStart, DateTime? reportDateEnd,
			string lastTicket, int numberOfItems, CancellationToken ct)
		{
			// Each missing bound defaults to the current back-office time, so with both null the
			// range is one single day, the current one, despite the variable names.
			var yesterday = reportDateStart ?? DateTimeHelper.BackOfficeNow;
			var today = reportDateEnd ?? DateTimeHelper.BackOfficeNow;
			_request = new SalesReports_DisplayQueryReport
			{
				agencyDetails = new SalesReports_DisplayQueryReportAgencyDetails
				{
					sourceType = new SalesReports_DisplayQueryReportAgencyDetailsSourceType { sourceQualifier1 = "REP" },
					originatorDetails = new SalesReports_DisplayQueryReportAgencyDetailsOriginatorDetails
					{
						inHouseIdentification1 = pcc
					}
				},
				salesPeriodDetails = new SalesReports_DisplayQueryReportSalesPeriodDetails
				{
					beginDateTime = new SalesReports_DisplayQueryReportSalesPeriodDetailsBeginDateTime
					{
						day = yesterday.Day,
						daySpecified = true,
						month = yesterday.Month,
						monthSpecified = true,
						year = yesterday.Year.ToString()
					},
					endDateTime = new SalesReports_DisplayQueryReportSalesPeriodDetailsEndDateTime
					{
						day = today.Day,
						daySpecified = true,
						month = today.Month,
						monthSpecified = true,
						year = today.Year.ToString()
					}
				},
				requestOption = new SalesReports_DisplayQueryReportRequestOption
				{
					selectionDetails = new SalesReports_DisplayQueryReportRequestOptionSelectionDetails
					{
						option = "SOF"
					}
				},
				actionDetails = new SalesReports_DisplayQueryReportActionDetails
				{
					numberOfItemsDetails = new SalesReports_DisplayQueryReportActionDetailsNumberOfItemsDetails
					{
						numberOfItemsSpecified = true,
						numberOfItems = numberOfItems
					}
				}
			};
			// A blank or whitespace lastTicket leaves lastItemsDetails unset; otherwise Right(10)
			// of it is sent as lastItemIdentifier.
			if (!string.IsNullOrWhiteSpace(lastTicket))
			{
				_request.actionDetails.lastItemsDetails = new SalesReports_DisplayQueryReportActionDetailsLastItemsDetails
				{
					lastItemIdentifier =
							lastTicket.Right(10)
				};
			}

			return CallAsync(context, ct);
		}

		/// <summary>
		/// Uses the same agency, period and option as the sales report but has no actionDetails;
		/// instead, one transactionData entry of type REFD narrows the request.
		/// </summary>
		public Task<SalesReports_DisplayQueryReportReply> GetRefundReportAsync(DataContext context,
			string pcc, DateTime? reportDateStart, DateTime? reportDateEnd, CancellationToken ct)
		{
			var yesterday = reportDateStart ?? DateTimeHelper.BackOfficeNow;
			var today = reportDateEnd ?? DateTimeHelper.BackOfficeNow;
			_request = new SalesReports_DisplayQueryReport
			{
				agencyDetails = new SalesReports_DisplayQueryReportAgencyDetails
				{
					sourceType = new SalesReports_DisplayQueryReportAgencyDetailsSourceType { sourceQualifier1 = "REP" },
					originatorDetails = new SalesReports_DisplayQueryReportAgencyDetailsOriginatorDetails
					{
						inHouseIdentification1 = pcc
					}
				},
				salesPeriodDetails = new SalesReports_DisplayQueryReportSalesPeriodDetails
				{
					beginDateTime = new SalesReports_DisplayQueryReportSalesPeriodDetailsBeginDateTime
					{
						day = yesterday.Day,
						daySpecified = true,
						month = yesterday.Month,
						monthSpecified = true,
						year = yesterday.Year.ToString()
					},
					endDateTime = new SalesReports_DisplayQueryReportSalesPeriodDetailsEndDateTime
					{
						day = today.Day,
						daySpecified = true,
						month = today.Month,
						monthSpecified = true,
						year = today.Year.ToString()
					}
				},
				requestOption = new SalesReports_DisplayQueryReportRequestOption
				{
					selectionDetails = new SalesReports_DisplayQueryReportRequestOptionSelectionDetails
					{
						option = "SOF"
					}
				},
				transactionData = new SalesReports_DisplayQueryReportTransactionData[]
				{
					new SalesReports_DisplayQueryReportTransactionData
					{
						transactionDetails = new SalesReports_DisplayQueryReportTransactionDataTransactionDetails
						{
							type = "REFD"
						}
					}
				}
			};

			return CallAsync(context, ct);
		}
	}
}
