/*
 * Builds and sends an NDC AirShoppingRQ through the Telvonia SOAP service. The constructor
 * prepares the request skeleton: the NDC version, a transaction id, and the sending agency with
 * its PCC and IATA number. NdcAirShoppingAsync then adds the core query, the preferences, the
 * qualifier and the passenger list to that same request object. It hands over to the base
 * CallAsync, which reaches CallServiceAsync to post the request through a FlxAirShoppingBinding on
 * the session's SOAP client and return AirShoppingRS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using SoapWebServices.Telvonia.Ndc;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
	/// <summary>
	/// AirShoppingRQ: one origin and destination per flight (departure airport and date, arrival
	/// airport), with the passengers and the shopping options (best pricing, cabins, baggage,
	/// public/private fare types, carriers) sent the same way as in the flight-specific reshop.
	/// </summary>
	public class NdcAirShoppingFunction : NdcFunctionBase<AirShoppingRS>
	{
		/// <summary>
		/// Created in the constructor, completed per search in NdcAirShoppingAsync, and sent as-is
		/// by CallServiceAsync.
		/// </summary>
		private FlxTransaction _request;

		public NdcAirShoppingFunction(TelvoniaSession session) : base
		(
			"AirShoppingRQ",
			"AirShoppingRQ",
			"FlxAirShoppingService",
			GdsFunctionTypeEnum.Get,
			session
		)
		{
			// The transaction id is fixed here, once per function object, and not regenerated for
			// each search.
			_request = new FlxTransaction
			{
				AirShoppingRQ = new AirShoppingRQ
				{
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new AirShoppingRQDocument { ReferenceVersion = session.NdcVersion },
					Party = new AirShoppingRQParty
					{
						Sender = new AirShoppingRQPartySender
						{
							TravelAgencySender = new AirShoppingRQPartySenderTravelAgencySender
							{
								PseudoCity = session.CurrentPCC,
								AgencyID = _credentials.IATA,
							},
						},
					},
				}
			};
		}

		protected override async Task<AirShoppingRS> CallServiceAsync(DataContext context)
		{
			// Stops with an ApplicationException before any binding is built when there is no
			// session.
			if (session == null) throw new ApplicationException("session is not TelvoniaSession");

			var binding = new FlxAirShoppingBinding { Url = _credentials.BaseUrl };
			// The SOAP client comes from RealGdsSession, while the header, the log item and the
			// credentials come from the base class.
			var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);
			return ftxTransResult.AirShoppingRS;
		}

		public async Task<AirShoppingRS> NdcAirShoppingAsync(
			DataContext context,
			FlightDescriptor[] flights,
			GdsPassenger[] gdsPaxes,
			AirShoppingBestPricingOption bestPricing,
			AirShoppingCabinClassOption cabinClass,
			AirShoppingBaggageOption baggageOption,
			AirShoppingPriceType priceType,
			CancellationToken ct,
			string[] carrierCodes = null)
		{
			// Appends the PCC and the routes to the function name, e.g. " (PCC=...,
			// Flights=FRA-JFK JFK-FRA)" for two flights.
			FunctionName += $" (PCC={session.CurrentPCC}, Flights={string.Join(" ", flights.Select(f => f.DepartureCode + "-" + f.ArrivalCode))})";

			var rq = _request.AirShoppingRQ;
			// Adds one origin-destination per flight, keyed OD1, OD2 and so on in flight order.
			// Only the departure date is sent, because .Date drops the time of day, and the
			// arrival carries no date.
			rq.CoreQuery = new AirShoppingRQCoreQuery
			{
				OriginDestinations = flights.Select((f, i) => new AirShoppingRQCoreQueryOriginDestination
				{
					OriginDestinationKey = $"OD{i + 1}",
					Departure = new AirShoppingRQCoreQueryOriginDestinationPoint
					{
						AirportCode = f.DepartureCode,
						Date = f.DepartureDateTime.Date,
						DateSpecified = true,
					},
					Arrival = new AirShoppingRQCoreQueryOriginDestinationPoint
					{
						AirportCode = f.ArrivalCode,
					},
				}).ToArray(),
			};

			// N sends no pricing preference. Any other value is mapped by name onto
			// BestPricingOption, so Enum.Parse throws if the two enums stop sharing member names.
			if (bestPricing != AirShoppingBestPricingOption.N)
			{
				// Preference is created by whichever option needs it first. The later options add
				// their parts to that same object.
				rq.Preference ??= new Preference();
				rq.Preference.PricingMethodPreference = new PricingMethodPreference
				{
					BestPricingOption = Enum.Parse<BestPricingPreferencesTypeBestPricingOption>(bestPricing.ToString())
				};
			}

			// Cabins are sent as letters, the same way as in the flight-specific reshop.
			if (cabinClass != AirShoppingCabinClassOption.Any)
			{
				// The cabin option is a flag set. For example, C|Y gives ["C","Y"], and the
				// letters always come in F, C, Y, W order, whatever order the flags were combined
				// in.
				var cabinList = new List<string>();
				if ((cabinClass & AirShoppingCabinClassOption.F) != 0) cabinList.Add(AirShoppingCabinClassOption.F.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.C) != 0) cabinList.Add(AirShoppingCabinClassOption.C.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.Y) != 0) cabinList.Add(AirShoppingCabinClassOption.Y.ToString());
				if ((cabinClass & AirShoppingCabinClassOption.W) != 0) cabinList.Add(AirShoppingCabinClassOption.W.ToString());

				rq.Preference ??= new Preference();
				rq.Preference.CabinPreferences = new CabinPreferences
				{
					CabinType = cabinList.Select(c => new CabinType { Code = c }).ToArray(),
				};
			}

			// The baggage option is sent as its numeric enum value written as text, not as its
			// name.
			if (baggageOption != AirShoppingBaggageOption.Any)
			{
				rq.Qualifier = new AirShoppingRQQualifier
				{
					BaggagePricingQualifier = new AirShoppingRQQualifierBaggagePricingQualifier
					{
						BaggageOption = new[] { ((int)baggageOption).ToString() }
					}
				};
			}

			// NDC pricing source type: Any asks for both public and private fares.
			var fareTypeList = new List<string>();
			// If priceType is none of Any, Public or Private, the list stays empty and no fare
			// preference is sent.
			if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.Public)
				fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPublicPriceTypeCode);
			if (priceType == AirShoppingPriceType.Any || priceType == AirShoppingPriceType.Private)
				fareTypeList.Add(TelvoniaSettings.TelvoniaNdcPrivatePriceTypeCode);
			if (fareTypeList.Count > 0)
			{
				rq.Preference ??= new Preference();
				rq.Preference.FarePreferences = new FarePreferences
				{
					Types = fareTypeList.Select(t => new FarePreferencesTypeType { Value = t }).ToArray(),
				};
			}

			// A null or empty carrier array leaves the airline preference out.
			if (carrierCodes is not null && carrierCodes.Length != 0)
			{
				rq.Preference ??= new Preference();
				rq.Preference.AirlinePreferences = new AirlinePreferences
				{
					Airline = carrierCodes.Select(c => new AirlinePreferencesTypeAirline
					{
						AirlineID = new AirlineID { Value = c }
					}).ToArray()
				};
			}

			// Each passenger goes out with its PaxIndex as PassengerID and its original type as
			// PTC. A null array sends no data lists at all.
			if (gdsPaxes != null)
			{
				rq.DataLists = new AirShoppingRQDataLists
				{
					PassengerList = gdsPaxes.Select(p => new AirShoppingRQDataListsPassenger
					{
						PassengerID = p.PaxIndex,
						PTC = p.OriginalPaxType,
					}).ToArray()
				};
			}

			// The base CallAsync posts the request through CallServiceAsync, and the reply is
			// returned unchanged.
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}
	}
}
