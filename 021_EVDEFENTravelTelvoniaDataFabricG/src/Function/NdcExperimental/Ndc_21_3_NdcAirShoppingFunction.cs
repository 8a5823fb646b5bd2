/*
 * Sends a one-way NDC 21.3 air shopping request for a single origin, destination and departure
 * date. The constructor builds the request once, with the distribution chain and payload
 * attributes from the base class, a fixed point of sale and an empty Request. NdcAirShoppingAsync
 * fills the flight criteria and passenger list on that shared object and hands off to CallAsync.
 * CallServiceAsync posts the request with the 21.3 version selector kept alive for the whole call.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

using SoapWebServices.Telvonia.Ndc21;
using BelbeRix;
using GdsPassenger = EVDEFEN.Travel.DataFabric.GdsPassenger;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
	public class Ndc_21_3_NdcAirShoppingFunction : Ndc_21_3_FunctionBase<IATA_AirShoppingRS>
	{
		/// <summary>
		/// Shared request; NdcAirShoppingAsync replaces FlightRequest on every call.
		/// </summary>
		protected FlxTransaction _request;

		public Ndc_21_3_NdcAirShoppingFunction(TelvoniaSession session)
			: base("IATA_AirShoppingRQ", "IATA_AirShoppingRQ",
				"FlxIATA_AirShoppingService", GdsFunctionTypeEnum.Support, session)
		{
			_request = new FlxTransaction
			{
				IATA_AirShoppingRQ = new IATA_AirShoppingRQ
				{
					DistributionChain = GetNdc_21_3_DistributionChain(),
					PayloadAttributes = GetNdc_21_3_PayloadAttributes(),
					POS = new POS_Type
					{
						City = new CityType
						{
							IATA_LocationCode = "STO",
						},
						Country = new CountryType
						{
							CountryCode = "SE",
						}
					},
					Request = new AirShoppingRequestType(),
				},
			};
		}

		protected override async Task<IATA_AirShoppingRS> CallServiceAsync(DataContext context)
		{
			if (!(session is TelvoniaSession telvoniaSession))
				throw new ApplicationException("session is not TelvoniaSession");
			var binding = new FlxIATA_AirShoppingBinding {Url = _credentials.BaseUrl};

			// The using declaration keeps the selector alive until the method returns, which is
			// after the awaited SOAP call, so the 21.3 selection covers the whole exchange; a
			// _session that is not a TelvoniaNdcSession is passed as null.
			using var dynVersion = new DynamicNdcVersionSelector(_session as TelvoniaNdcSession,
				NdcVersionEnum.Ndc_21_3);
			var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);
			return ftxTransResult.IATA_AirShoppingRS;
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText,
			IATA_AirShoppingRS reply, DataContext context,
			string errorShortMessage = null, string errorDescription = null)
		{
			// Only this exact AAA text, compared ordinally, becomes a no-repeat result; any other
			// error goes to the base analysis.
			if (errorText != null && errorText.IndexOf("UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE", StringComparison.Ordinal) >= 0)
			{
				// here no need to add special instruction at the begining of errorShortMessage for 'Error::UPDATED PNR CURRENTLY IN AAA'
				// since it's used only for internal search and it leads to critical problem
				return AnalyzeErrorResult.NoRepeat(errorText);
			}

			return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		public async Task<IATA_AirShoppingRS> NdcAirShoppingAsync(DataContext context, string departure,
			string arrival, DateTime departureDate, GdsPassenger[] gdsPaxes,
			CancellationToken ct)
		{
			var th = _request.IATA_AirShoppingRQ.Request;
			th.FlightRequest = new FlightRequestType
			{
				Item = new FlightRequestOriginDestinationsCriteriaType
				{
					OriginDestCriteria = new[]
					{
						new OriginDestCriteriaType
						{
							// Only the origin carries a date; the destination is matched by
							// location code alone.
							OriginDepCriteria = new OriginDepCriteriaType
							{
								IATA_LocationCode = departure,
								Date = departureDate,
							},
							DestArrivalCriteria = new DestArrivalCriteriaType
							{
								IATA_LocationCode = arrival,
							},
						},
					},
				},
			};
			// With null passengers PaxList is left untouched, so it keeps whatever an earlier call
			// on this instance set, or stays unset.
			if (gdsPaxes != null)
				_request.IATA_AirShoppingRQ.Request.PaxList = gdsPaxes.Select(p => new PaxType
				{
					PaxID = p.PaxIndex,
					PTC = p.OriginalPaxType,
				}).ToArray();

			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}
	}
}
