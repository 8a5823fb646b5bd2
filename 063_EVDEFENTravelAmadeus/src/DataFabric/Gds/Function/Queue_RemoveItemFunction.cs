/*
 * Builds and sends a Queue_RemoveItem request that removes record locators from one or more queue
 * targets through the Amadeus session. Each history item becomes a targetDetails entry, and every
 * entry carries the full list of record locators, so two items and three locators send six locator
 * entries in all. The removal option is derived from the items' FutureTime values. GetErrorText
 * keeps error code "913" raw so that AnalyzeError can map it to a no-repeat result, and other
 * codes are decoded. Remove and RemoveAsync run the call synchronously or asynchronously through
 * the base class.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
	public class Queue_RemoveItemFunction : AmadeusFunctionBase<Queue_RemoveItemReply>
	{
		/// <summary>
		/// Queue targets; each one yields one targetDetails entry.
		/// </summary>
		private readonly GdsQueueHistoryItem[] _items;
		/// <summary>
		/// Every locator here is repeated under each target entry.
		/// </summary>
		private readonly string[] _pnrs;

		public Queue_RemoveItemFunction(AmadeusSession session, GdsQueueHistoryItem[] items, string[] pnrs)
			: base("Queue_RemoveItem", GdsFunctionTypeEnum.Other, session)
		{
			this._pnrs = pnrs;
			this._items = items;
		}

		protected override Task<Queue_RemoveItemReply> CallServiceAsync(DataContext context)
		{
			// The option is QRP when no item has a FutureTime. With any FutureTime it is QRD,
			// raised to QRT when at least one FutureTime has a non-zero hour, so midnight plus
			// 14:00 gives QRT. Per item, a FutureTime is sent as year, month, day and hour,
			// without back-office conversion. Without a FutureTime, a DateRange is sent as
			// timeMode, and with neither, no placementDate is sent. QueueNumber is sent for every
			// item.
			var request =
				new Queue_RemoveItem
				{
					removalOption = new Queue_RemoveItemRemovalOption
					{
						selectionDetails =
						new Queue_RemoveItemRemovalOptionSelectionDetails
						{
							option =
								_items.Any(item => item.FutureTime.HasValue)
									? (_items.Any(item => item.FutureTime.HasValue && item.FutureTime.Value.Hour != 0) ? "QRT" : "QRD" )
									: "QRP"
						},
					},
					targetDetails = _items.Select(item =>
							new Queue_RemoveItemTargetDetails
							{
								targetOffice = new Queue_RemoveItemTargetDetailsTargetOffice
								{
									sourceType = new Queue_RemoveItemTargetDetailsTargetOfficeSourceType { sourceQualifier1 = string.IsNullOrWhiteSpace(item.OfficeId) ? "3" : "4" },
									originatorDetails = string.IsNullOrWhiteSpace(item.OfficeId) ? null : new Queue_RemoveItemTargetDetailsTargetOfficeOriginatorDetails { inHouseIdentification1 = item.OfficeId }
								},
								queueNumber = new Queue_RemoveItemTargetDetailsQueueNumber { queueDetails = new Queue_RemoveItemTargetDetailsQueueNumberQueueDetails { number = item.QueueNumber.ToString() } },
								categoryDetails = item.CategoryNumber == null ? null : new Queue_RemoveItemTargetDetailsCategoryDetails { subQueueInfoDetails = new Queue_RemoveItemTargetDetailsCategoryDetailsSubQueueInfoDetails() { identificationType = "C", itemNumber = item.CategoryNumber.ToString() } },
								placementDate = item.FutureTime == null
									? (item.DateRange == null ? null : new Queue_RemoveItemTargetDetailsPlacementDate() { timeMode = item.DateRange })
									: new Queue_RemoveItemTargetDetailsPlacementDate
									{
										dateTime =
											new Queue_RemoveItemTargetDetailsPlacementDateDateTime()
											{
												year = item.FutureTime.Value.Year.ToString(),
												month = item.FutureTime.Value.Month.ToString(),
												day = item.FutureTime.Value.Day.ToString(),
												hour = item.FutureTime.Value.Hour == 0 ? "0" : item.FutureTime.Value.Hour.ToString(),
											}
									},
								recordLocator = this._pnrs.Select(pnr =>
										new Queue_RemoveItemTargetDetailsRecordLocator
										{
											reservation = new Queue_RemoveItemTargetDetailsRecordLocatorReservation { controlNumber = pnr }
										})
									.ToArray()
							}
						)
						.ToArray()
				};
			if (ASession == null)
				throw new ApplicationException("_session is not AmadeusSession");
			ASession.PrepareHeaders(context, out var am, out var tifl, out var hus);

			var webService = new AmadeusWebServicesBinding
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};

			return webService.Queue_RemoveItemAsync(ASession.SessionSoapClient, request, am, tifl, hus, base.GetLogItem(context));
		}

		protected override string GetErrorText(DataContext context, Queue_RemoveItemReply reply)
		{
			if (reply?.errorReturn != null)
			{
				var error = reply.errorReturn.errorDefinition.errorDetails.errorCode;
				// 913 is returned undecoded, which is the form AnalyzeError compares against.
				if (error == "913")
				{
					return error;
				}

				error = AmadeusDateHelper.DecodeApplicationErrorCode(error, reply.errorReturn.errorText?.freeText);
				return error;
			}

			return null;
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText, Queue_RemoveItemReply reply, DataContext context,
			string errorShortMessage = null, string errorDescription = null)
		{
			// A 913 error yields NoRepeat with the decoded text and the raw code; any other text
			// goes to the base analysis.
			if (errorText == "913")
			{
				return AnalyzeErrorResult.NoRepeat(AmadeusDateHelper.DecodeApplicationErrorCode(errorText), errorText);
			}
			else
				return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		public Queue_RemoveItemReply Remove(DataContext context)
		{
			return Call(context);
		}

		public Task<Queue_RemoveItemReply> RemoveAsync(DataContext context, CancellationToken ct)
		{
			return CallAsync(context, ct);
		}

	}
}
