/*
 * Prices one or more offers from an earlier shopping response and returns the OfferPriceRS reply.
 * The constructor builds the request skeleton into _request, with sender agency, version, an empty
 * query and empty data lists. NdcOfferPriceAsync then fills in the offers, the passenger list and
 * the optional upsell preference and payment-card qualifier before awaiting the base CallAsync.
 * The CallServiceAsync override sends _request and returns its OfferPriceRS. AnalyzeError maps one
 * specific error text to a special command and hands every other error to the base class.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using SoapWebServices.Telvonia.Ndc;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using VCard;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
	public class NdcOfferPriceFunction : NdcFunctionBase<OfferPriceRS>
	{
		public NdcOfferPriceFunction(TelvoniaSession session) : base
		(
			"OfferPriceRQ",
			"OfferPriceRQ",
			"FlxOfferPriceService",
			GdsFunctionTypeEnum.Get,
			session
		)
		{
			// The request is created once per instance, so a later NdcOfferPriceAsync call
			// overwrites Items and PassengerList. A Preference or Qualifier set by an earlier call
			// stays in place because neither is ever cleared.
			_request = new FlxTransaction2
			{
				OfferPriceRQ = new OfferPriceRQ
				{
					Version = session.NdcVersion,
					TransactionIdentifier = GetTransactionId(),
					Document = new Document4 { ReferenceVersion = session.NdcVersion },
					Party = new Party4
					{
						Sender = new MsgPartiesTypeSender4
						{
							Item = new TravelAgencySender3
							{
								AgencyID = new AgencyID4 { Value = _credentials.IATA },
								PseudoCity = new AgencyCoreRepTypePseudoCity3 { Value = session.CurrentPCC },
							},
						},
					},
					Query = new OrderRequestType4(),
					DataLists = new OfferPriceRQDataLists(),
				}
			};
		}

		private FlxTransaction2 _request;

		protected override async Task<OfferPriceRS> CallServiceAsync(DataContext context)
		{
			if (session == null) throw new System.ApplicationException("session is not TelvoniaSession");

			var binding = new FlxOfferPriceBinding { Url = _credentials.BaseUrl };
			var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);
			return ftxTransResult.OfferPriceRS;
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText, OfferPriceRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
			// Case-sensitive ordinal substring match. Only when this text appears does the
			// function return a SpecialGdsCommand result carrying an IgnoreTransactionCommand,
			// logged at ERROR level; a null errorText goes straight to the base analysis.
			if (errorText != null && errorText.IndexOf("UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE", System.StringComparison.Ordinal) >= 0)
			{
				return AnalyzeErrorResult.CallSpecialCommand(errorText, AnalyzeErrorResultEnum.SpecialGdsCommand, LogLevelEnum.ERROR, new IgnoreTransactionCommand());
			}

			return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		public async Task<OfferPriceRS> NdcOfferPriceAsync(
			DataContext context,
			string shoppingResponseID,
			(string OfferId, string Owner, NdcOfferItemPaxes[] PaxRefs)[] combiOffers,
			IEnumerable<GdsPassenger> paxes,
			CancellationToken ct,
			bool upsellFares = false,
			string cardId = null)
		{
			FunctionName += $" (PCC={session.CurrentPCC})";

			var os = _request.OfferPriceRQ.Query;
			// Builds one offer per (OfferId, Owner, PaxRefs) tuple, all tagged with the same
			// shoppingResponseID. The Select is lazy and runs only when ToArray is called below.
			var list = combiOffers.Select(co =>
			{
				var oi = new OrderRequestTypeOffer4
				{
					ResponseID = shoppingResponseID,
					Owner = co.Owner,
					OfferID = co.OfferId,
					OfferItem = co.PaxRefs.Select(oip => new OrderRequestTypeOfferOfferItem4
                    {
                        OfferItemID = oip.OfferItemID,
                        PassengerRefs = string.Join(' ', oip.PaxRefs),
                    }).ToArray(),
                };
				return oi;
			});
			os.Items = list.ToArray();
			// For each passenger, InfantRef is the PaxIndex of the first "INF" passenger whose
			// ParentIndex equals this passenger's PaxIndex, or null if there is none. For example,
			// an adult with index 1 and an infant with parent 1 gives the adult an InfantRef of 2.
			// This scans the whole list once per passenger.
			_request.OfferPriceRQ.DataLists.PassengerList = paxes.Select(p => new PassengerType2
			{
				PassengerID = p.PaxIndex,
				PTC = p.OriginalPaxType,
				InfantRef = paxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex,
			}).ToArray();

			if (upsellFares)
			{
				_request.OfferPriceRQ.Preference = new Preference4
				{
					FarePreferences = new FarePreferences4
					{
						PreferencesContext = "UpsellFares"
					}
				};
			}

			// The card is loaded from the context; an unknown ID throws before any request is
			// sent. Qualifier is created only if it is absent.
			if (cardId != null)
			{
				var card = CardBase.Load(context, cardId);
				if (card == null)  throw new System.ApplicationException("Payment Card with ID " + cardId + " not found");

				_request.OfferPriceRQ.Qualifier ??= new Qualifier4();
				_request.OfferPriceRQ.Qualifier.PaymentCardQualifiers = new[]
				{
					new PaymentCardQualifiers4
					{
						Type = VCard.CardTypeEnumExtension.DefaultCode(card.CardType),
                        IIN_Number = card.CardNumber.Left(6),
					}
				};
			}

			OfferPriceRS answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}
	}
}
