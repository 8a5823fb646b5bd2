/*
 * Builds and sends an Amadeus Air_RebookAirSegment request that moves booked air segments from one
 * booking class to another. The constructor picks which segments to send. CallServiceAsync turns
 * each segment into a pair of itinerary entries: the old class with status OX and the new class
 * with status NN. It then posts them with the session's headers. GetErrorText pulls out
 * reply-level or per-segment error text, and RebookAsync is the public entry that runs the base
 * CallAsync and hands back the raw reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class Air_RebookAirSegmentFunction : AmadeusFunctionBase<Air_RebookAirSegmentReply>
{
	/// <summary>
	/// Segments kept for the request, set once by the constructor and read by CallServiceAsync.
	/// </summary>
	private GdsSegmentRebookList _segments;

	/// <inheritdoc />
	public Air_RebookAirSegmentFunction(AmadeusSession session, GdsSegmentRebookList segments,
		bool rebookAllSegments)
		: base("Air_RebookAirSegment", GdsFunctionTypeEnum.ADD, session, GdsBookingPartEnum.BOOKING_SEGMENTS)
	{
		// Unless every segment is to be rebooked, segments whose old and new class match are
		// dropped: a Y to Y segment is skipped, while a Y to M one is kept. Where is lazy, so this
		// test runs only when the list below enumerates it.
		var filteredSegments = segments.Where(seg => rebookAllSegments || (seg.BookingClassOld != seg.BookingClassNew));
		this._segments = new GdsSegmentRebookList(segments, filteredSegments);
	}

	/// <inheritdoc />
	protected override Task<Air_RebookAirSegmentReply> CallServiceAsync(DataContext context)
	{
		var request = new Air_RebookAirSegment();

		// One origin-destination entry per kept segment; with no segments the request carries an
		// empty array.
		request.originDestinationDetails = new Air_RebookAirSegmentOriginDestinationDetails[this._segments.Count];

		for (var i = 0; i < this._segments.Count; i++)
		{
			var segment = this._segments[i];

			request.originDestinationDetails[i] = new Air_RebookAirSegmentOriginDestinationDetails
			{
				originDestination = new Air_RebookAirSegmentOriginDestinationDetailsOriginDestination
				{
					origin = segment.DepartureCode,
					destination = segment.ArrivalCode,
				},
				itineraryInfo = new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfo[]
				{
					new()
					{
						// Dates use ddMMyy, and times are HHmm read as a decimal, so 07:05 is sent
						// as 705. arrivalDate and dateVariation "1" are filled only when arrival
						// falls on a different calendar date than departure; for example, leaving
						// 23:30 and landing 01:10 gives arrivalTime 110 with both set. The second
						// entry repeats this with the condition written the other way round.
						flightDetails = new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetails
						{
							flightDate = new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsFlightDate
							{
								departureDate = segment.DepartureTime.ToString("ddMMyy"),
								departureTime = Convert.ToDecimal(segment.DepartureTime.ToString("HHmm")),
								departureTimeSpecified = true,
								arrivalTime = Convert.ToDecimal(segment.ArrivalTime.ToString("HHmm")),
								arrivalTimeSpecified = true,
								arrivalDate =
									(segment.DepartureTime.Date == segment.ArrivalTime.Date
										? null
										: segment.ArrivalTime.ToString("ddMMyy")),
								dateVariation =
									(segment.DepartureTime.Date == segment.ArrivalTime.Date) ? null : "1"
							},

							boardPointDetails =
								new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsBoardPointDetails
								{
									trueLocationId = segment.DepartureCode
								},

							offpointDetails =
								new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsOffpointDetails
								{
									trueLocationId = segment.ArrivalCode
								},

							companyDetails =
								new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsCompanyDetails
								{
									marketingCompany = segment.MarketingCarrierCode
								},

							flightIdentification =
								new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsFlightIdentification
								{
									flightNumber = segment.FlightNumber,
									bookingClass = segment.BookingClassOld
								}
						},

						relatedFlightInfo = new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoRelatedFlightInfo
						{
							quantity = segment.Quantity, //Requested or confirmed space.
							statusCode = new[] { "OX" }
						}
					},
					new()
					{
						//**Entry 2 - The required booking class. (RBD).
						//This will be used to amend the above flight details and must be entered with an additional relatedFlightInfo set to NN.

						flightDetails = new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetails
						{
							flightDate = new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsFlightDate
							{
								departureDate = segment.DepartureTime.ToString("ddMMyy"),
								departureTime = Convert.ToDecimal(segment.DepartureTime.ToString("HHmm")),
								departureTimeSpecified = true,
								arrivalTime = Convert.ToDecimal(segment.ArrivalTime.ToString("HHmm")),
								arrivalTimeSpecified = true,
								arrivalDate =
									(segment.DepartureTime.Date == segment.ArrivalTime.Date
										? null
										: segment.ArrivalTime.ToString("ddMMyy")),
								dateVariation =
									(segment.DepartureTime.Date != segment.ArrivalTime.Date) ? "1" : null
							},

							boardPointDetails =
								new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsBoardPointDetails
								{
									trueLocationId = segment.DepartureCode
								},

							offpointDetails =
								new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsOffpointDetails
								{
									trueLocationId = segment.ArrivalCode
								},

							companyDetails =
								new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsCompanyDetails
								{
									marketingCompany = segment.MarketingCarrierCode
								},

							flightIdentification =
								new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsFlightIdentification
								{
									flightNumber = segment.FlightNumber,
									bookingClass = segment.BookingClassNew
								}
						},

						relatedFlightInfo = new Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoRelatedFlightInfo
						{
							quantity = segment.Quantity, //Requested or confirmed space.
							statusCode = new[] { "NN" }
						}
					}
				}
			};
		}

		// ASession comes from the base class; when it is null the call fails here before any
		// request is sent.
		if (ASession == null)
			throw new ApplicationException("_session is not AmadeusSession");

		// The endpoint is the backend base URL followed by its WSAP path.
		AmadeusWebServicesBinding ws = new AmadeusWebServicesBinding
		{
			Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
		};

		// Session, related-message and security headers for this call come from the session and
		// travel with the request.
		ASession.PrepareHeaders(context, out var amadeusSession, out var relatedMessage, out var security);

		return ws.Air_RebookAirSegmentAsync(ASession.SessionSoapClient, request, amadeusSession, relatedMessage,
			security, GetLogItem(context), null);
	}

	#region Overrides of AmadeusFunctionBase<Air_RebookAirSegmentReply>

	/// <summary>
	/// A reply-level coded error wins and is returned as "code:text", with its free-text lines
	/// joined by CRLF. Otherwise free text from every segmentErrorInfo under every
	/// origin-destination and itinerary entry is gathered, so two failing segments give two
	/// CRLF-joined lines. Null means neither kind was found, which includes a null reply.
	/// </summary>
	protected override string? GetErrorText(DataContext context, Air_RebookAirSegmentReply? reply)
	{
		if (reply?.messageErrorInfo?.errorCoded != null)
		{
			return string.Format("{0}:{1}", reply.messageErrorInfo.errorCoded.errorDetails.errorCode,
				string.Join("\r\n", reply.messageErrorInfo.errorDescription.freeText));
		}
		else
		{
			var details = new List<string>();
			if (reply != null)
			{
				foreach (var reppodd in reply.originDestinationDetails)
				foreach (var reposdi in reppodd.itineraryInfo)
					if (reposdi.segmentErrorInfo != null)
					{
						details.AddRange(reposdi.segmentErrorInfo.errorDescription.freeText);
					}
			}

			return details.Count == 0 ? null : string.Join("\r\n", details);
		}
	}

	#endregion

	/// <summary>
	/// Awaits the base CallAsync and returns its reply unchanged.
	/// </summary>
	public async Task<Air_RebookAirSegmentReply> RebookAsync(DataContext context, CancellationToken ct)
	{
		var answer = await this.CallAsync(context, ct).ConfigureAwait(false);
		return answer;
	}
}
