/*
 * Asks the NDC seat availability service which seats are open for an order, a booking reference or
 * shop offers. The constructor builds one SeatAvailabilityRQ carrying the session's NDC version,
 * current PCC and agency ID. Each public method swaps the Query on that same request object,
 * rebuilds its passenger list through FullPaxList and hands off to CallAsync. CallServiceAsync
 * sends whatever _request holds at that moment over a fresh binding, and AnalyzeError stops
 * repeats for one AAA error text. Because the request is shared, each lookup overwrites the query
 * and passengers left by the one before.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

using SoapWebServices.Telvonia.Ndc;
using FlxSeatAvailabilityService = SoapWebServices.Telvonia.Ndc.FlxSeatAvailabilityBinding;
using GdsPassenger = EVDEFEN.Travel.DataFabric.GdsPassenger;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
	public class NdcSeatAvailabilityFunction : NdcFunctionBase<SeatAvailabilityRS>
	{
		/// <summary>
		/// Request envelope built once in the constructor and reused; only Query and DataLists
		/// change between lookups.
		/// </summary>
		protected FlxTransaction9 _request;

		public NdcSeatAvailabilityFunction(TelvoniaSession session)
			: base("SeatAvailabilityRQ", "SeatAvailabilityRQ",
				"FlxSeatAvailabilityService", GdsFunctionTypeEnum.Support, session)
		{

			_request = new FlxTransaction9
			{
				SeatAvailabilityRQ = new SeatAvailabilityRQ
				{
					Version = session.NdcVersion,
					Party = new Party16
					{
						Sender = new MsgPartiesTypeSender16
						{
							Item = new TravelAgencySender15
							{
								PseudoCity = new AgencyCoreRepTypePseudoCity15 { Value = session.CurrentPCC },
								AgencyID = new AgencyID16 { Value = _credentials.IATA },
							}
						}
					},
					Document = new Document16(),
				},
			};
		}

		protected override async Task<SeatAvailabilityRS> CallServiceAsync(DataContext context)
		{
			// The pattern check also fails, and throws, when session is null.
			if (!(session is TelvoniaSession telvoniaSession))
				throw new ApplicationException("session is not TelvoniaSession");
			// A new binding per call, pointed at the base URL from the credentials.
			var binding = new FlxSeatAvailabilityService {Url = _credentials.BaseUrl};
			var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);
			return ftxTransResult.SeatAvailabilityRS;
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText,
			SeatAvailabilityRS reply, DataContext context,
			string errorShortMessage = null, string errorDescription = null)
		{
			// Ordinal, case-sensitive substring match anywhere in the text; a null errorText goes
			// straight to the base analysis.
			if (errorText != null && errorText.IndexOf("UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE", StringComparison.Ordinal) >= 0)
			{
				// here no need to add special instruction at the begining of errorShortMessage for 'Error::UPDATED PNR CURRENTLY IN AAA'
				// since it's used only for internal search and it leads to critical problem
				return AnalyzeErrorResult.NoRepeat(errorText);
			}

			return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		public async Task<SeatAvailabilityRS> NdcSeatAvailabilityByOrderIdAsync(DataContext context, string orderID,
			string orderOwner, GdsPassenger[] paxes, CancellationToken ct)
		{
			// The suffix is appended, so each call on the same instance adds another PCC and
			// OrderID suffix to FunctionName.
			FunctionName += $" (PCC={session.CurrentPCC}, OrderID={orderID})";
			var sra = _request.SeatAvailabilityRQ;
			sra.Query = new SeatAvailabilityRQQuery
			{
				Items = new object[]
				{
					new SeatAvailabilityRQQueryOrder {OrderID = orderID, Owner = orderOwner,}

				}
			};
			FullPaxList(paxes);

			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}

		public async Task<SeatAvailabilityRS> NdcSeatAvailabilityByPnrAsync(DataContext context, string pnr,
			string orderOwner, GdsPassenger[] paxes, CancellationToken ct)
		{
			var sra = _request.SeatAvailabilityRQ;
			sra.Query = new SeatAvailabilityRQQuery
			{
				Items = new object[]
				{
					new BookingReference16
					{
						ID = pnr,
						Item = new BookingReferenceTypeOtherID16
						{
							Value = "F1"
						}
					},
				}
			};
			FullPaxList(paxes);

			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}

		[Obsolete("Property is deprecated, please use NdcSeatAvailabilityByOrderIdAsync instead.")]
		public async Task<SeatAvailabilityRS> NdcSeatAvailabilityByOfferAsync(DataContext context,
			string shopOfferID, string shopOwnerID, string shopResponseID, GdsPassenger[] gdsPaxes,
			CancellationToken ct)
		{
			var sra = _request.SeatAvailabilityRQ;
			sra.Query = new SeatAvailabilityRQQuery
			{
				Items = new object[]
				{
					new SeatAvailabilityRQQueryOffer
					{
						ResponseID = shopResponseID,
						OfferID = shopOfferID,
						Owner = shopOwnerID
					},
				}
			};
			FullPaxList(gdsPaxes);


			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}

		[Obsolete("Property is deprecated, please use NdcSeatAvailabilityByOrderIdAsync instead.")]
		public async Task<SeatAvailabilityRS> NdcSeatAvailabilityByOfferAsync(DataContext context, string shopResponseID,
			(string offerID, string ownerID, NdcOfferItemPaxes[] offerItemPaxes)[] combiOffers,
			GdsPassenger[] gdsPaxes, CancellationToken ct)
		{
			var sra = _request.SeatAvailabilityRQ;
			// One Offer query item per tuple, all sharing shopResponseID; for example, tuples (O1,
			// AA) and (O2, BB) yield two items with the same ResponseID, and an empty combiOffers
			// gives an empty Items array.
			sra.Query = new SeatAvailabilityRQQuery
			{
				Items = (
					from co in combiOffers
					select new SeatAvailabilityRQQueryOffer
					{
						ResponseID = shopResponseID,
						OfferID = co.offerID,
						Owner = co.ownerID,
					}
					).ToArray()
			};
			FullPaxList(gdsPaxes);


			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}

		private void FullPaxList(GdsPassenger[] paxes)
		{
			// Replaces the whole passenger list on each call; a null paxes makes Select throw
			// ArgumentNullException, and an empty array sends an empty list. Birthdate reads
			// DateOfBirth!.Value, which throws for a passenger without a date of birth. InfantRef
			// points to the first INF passenger whose ParentIndex equals this passenger's
			// PaxIndex: an adult with PaxIndex 1 and an infant with ParentIndex 1 and PaxIndex 3
			// gives the adult InfantRef 3, and passengers with no such infant get null.
			_request.SeatAvailabilityRQ.DataLists = new SeatAvailabilityRQDataLists
			{
				PassengerList = paxes.Select(p => new PassengerType13
					{
						PassengerID = p.PaxIndex,
						PTC = p.OriginalPaxType,
						Individual = new IndividualType13
						{
							NameTitle = p.NamePrefix,
							GivenName = new[] { p.FirstName },
							Surname = p.LastName,
							Birthdate = p.DateOfBirth!.Value,
							BirthdateSpecified = true,
						},
						InfantRef = paxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && p.PaxIndex == pp.ParentIndex)?.PaxIndex,
					}
				).ToArray()
			};
		}
	}
}
