/*
 * Builds a Queue_PlacePNR SOAP request that puts one record locator on one or more queue targets,
 * and sends it through the Amadeus session. CallServiceAsync turns each stored target into a
 * targetDetails entry and sends the request with headers that the session prepares. GetErrorText
 * turns an errorReturn into decoded text. PlaceAsync is the public entry point and runs through
 * the base CallAsync.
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
	public class Queue_PlacePNRFunction : AmadeusFunctionBase<Queue_PlacePNRReply>
	{
		private readonly string _pnr;
		/// <summary>
		/// One entry per queue target, and each entry becomes one targetDetails element of the
		/// request.
		/// </summary>
		private readonly GdsQueuePlacementId[] _placementIds;
		public Queue_PlacePNRFunction(AmadeusSession session, string pnr, GdsQueuePlacementId[] placementIds)
			: base("Queue_PlacePNR", GdsFunctionTypeEnum.Other, session)
		{
			this._pnr = pnr;
			this._placementIds = placementIds;
		}

		/// <summary>
		/// Single-target form that wraps the id into a one-element array.
		/// </summary>
		public Queue_PlacePNRFunction(AmadeusSession session, string pnr, GdsQueuePlacementId placementId)
			: this(session, pnr, new[] { placementId })
		{
		}

		protected override Task<Queue_PlacePNRReply> CallServiceAsync(DataContext context)
		{
			// The option is QED only when every target has a PlacementDate: one undated target
			// gives QEQ, and an empty array makes All true and so gives QED. A blank OfficeId
			// gives source qualifier "3" and no originator; otherwise the qualifier is "4" and the
			// office id is sent. A null queue, category or date leaves its element out.
			var request =
				new Queue_PlacePNR
				{
					placementOption = new Queue_PlacePNRPlacementOption
					{
						selectionDetails = new Queue_PlacePNRPlacementOptionSelectionDetails
						{
							option =
								_placementIds.All(p => p.PlacementDate.HasValue)?"QED":"QEQ"
						}
					},
					recordLocator = new Queue_PlacePNRRecordLocator
					{
						reservation = new Queue_PlacePNRRecordLocatorReservation
						{
							controlNumber = _pnr
						}
					},
					targetDetails = _placementIds.Select(pid =>
							new Queue_PlacePNRTargetDetails
							{
								targetOffice = new Queue_PlacePNRTargetDetailsTargetOffice
								{
									sourceType = new Queue_PlacePNRTargetDetailsTargetOfficeSourceType { sourceQualifier1 = string.IsNullOrWhiteSpace(pid.OfficeId) ? "3" : "4" },
									originatorDetails = string.IsNullOrWhiteSpace(pid.OfficeId) ? null : new Queue_PlacePNRTargetDetailsTargetOfficeOriginatorDetails { inHouseIdentification1 = pid.OfficeId }
								},
								queueNumber = pid.QueueNumber == null ? null : new Queue_PlacePNRTargetDetailsQueueNumber { queueDetails = new Queue_PlacePNRTargetDetailsQueueNumberQueueDetails { number = pid.QueueNumber.Value.ToString() } },
								categoryDetails = pid.CategoryNumber == null ? null : new Queue_PlacePNRTargetDetailsCategoryDetails { subQueueInfoDetails = new Queue_PlacePNRTargetDetailsCategoryDetailsSubQueueInfoDetails() { identificationType = "C", itemNumber = pid.CategoryNumber.ToString() } },
								placementDate = pid.PlacementDate == null ? null : GetPlacementDate(pid.PlacementDate.Value.UtcToBackOfficeTime())
							}
						)
				.ToArray()
				};

			if (ASession == null)
				throw new ApplicationException("_session is not AmadeusSession");
			// The session fills the three headers through out parameters, and they are passed
			// unchanged to the web service call.
			ASession.PrepareHeaders(context, out var am, out var tifl, out var hus);

			var webService = new AmadeusWebServicesBinding
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};

			return webService.Queue_PlacePNRAsync(ASession.SessionSoapClient, request, am, tifl, hus, base.GetLogItem(context));
		}

		/// <summary>
		/// Sends only year, month, day and hour, as unpadded strings, and drops minutes and
		/// seconds; month 3 and hour 7 become "3" and "7". The caller first passes the date through
		/// UtcToBackOfficeTime.
		/// </summary>
		private Queue_PlacePNRTargetDetailsPlacementDate GetPlacementDate(DateTime date)
		{
			return new Queue_PlacePNRTargetDetailsPlacementDate
			{
				dateTime = new Queue_PlacePNRTargetDetailsPlacementDateDateTime()
				{
					year = date.Year.ToString(),
					month = date.Month.ToString(),
					day = date.Day.ToString(),
					hour = date.Hour.ToString()
				}
			};
		}

		protected override string GetErrorText(DataContext context, Queue_PlacePNRReply reply)
		{
			// Returns null when there is no errorReturn; otherwise the raw code is decoded
			// together with the optional free text.
			if (reply?.errorReturn != null)
			{
				var error = reply.errorReturn.errorDefinition.errorDetails.errorCode;
				error = AmadeusDateHelper.DecodeApplicationErrorCode(error, reply.errorReturn.errorText?.freeText);
				return error;
			}

			return null;
		}

		public Task<Queue_PlacePNRReply> PlaceAsync(DataContext context, CancellationToken ct)
		{
			return CallAsync(context, ct);
		}
	}
}
