/*
 * Prices one selected NDC 21.3 offer. The constructor fixes the distribution chain, payload
 * attributes, point of sale and an empty Request. NdcOfferPriceAsync sets the priced offer and the
 * passenger data list on that shared request and hands off to CallAsync. CallServiceAsync posts
 * the request under a 21.3 version selector that lives until the call returns. AnalyzeError turns
 * one AAA error text into a no-repeat result and leaves all other errors to the base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FlxISS = SoapWebServices.Telvonia.Ndc21.FlxIATA_OfferPriceBinding;

using SoapWebServices.Telvonia.Ndc21;
using BelbeRix;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
	public class Ndc_21_3_NdcOfferPriceFunction : Ndc_21_3_FunctionBase<IATA_OfferPriceRS>
	{
		/// <summary>
		/// Built once and reused; each pricing call replaces PricedOffer and DataLists.
		/// </summary>
		private FlxTransaction1 _request;

		public Ndc_21_3_NdcOfferPriceFunction(TelvoniaSession session)
			: base("IATA_OfferPriceRQ", "IATA_OfferPriceRQ",
				"FlxIATA_OfferPriceService", GdsFunctionTypeEnum.Support, session)
		{
			_request = new FlxTransaction1
			{
				IATA_OfferPriceRQ = new IATA_OfferPriceRQ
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
							CountryCode = "SE"
						},
					},
					Request = new OfferPriceRequestType(),
				},
			};
		}

		protected override async Task<IATA_OfferPriceRS> CallServiceAsync(DataContext context)
		{
			if (!(session is TelvoniaSession telvoniaSession))
				throw new ApplicationException("session is not TelvoniaSession");
			var binding = new FlxISS {Url = _credentials.BaseUrl};

			// Disposed when the method returns, after the awaited call, so the version choice
			// covers both request and reply.
			using var dynVersion = new DynamicNdcVersionSelector(_session as TelvoniaNdcSession,
				NdcVersionEnum.Ndc_21_3);
			var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);
			return ftxTransResult.IATA_OfferPriceRS;
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText,
			IATA_OfferPriceRS reply, DataContext context,
			string errorShortMessage = null, string errorDescription = null)
		{
			if (errorText != null && errorText.IndexOf("UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE", StringComparison.Ordinal) >= 0)
			{
				// here no need to add special instruction at the begining of errorShortMessage for 'Error::UPDATED PNR CURRENTLY IN AAA'
				// since it's used only for internal search and it leads to critical problem
				return AnalyzeErrorResult.NoRepeat(errorText);
			}

			return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		public async Task<IATA_OfferPriceRS> NdcOfferPriceAsync(DataContext context,
			string offerOwner, string offerID,
			IEnumerable<NdcOfferItemPaxes> offerItemPaxes,
			IEnumerable<EVDEFEN.Travel.DataFabric.GdsPassenger> paxes, CancellationToken ct)
		{
			_request.IATA_OfferPriceRQ.Request.PricedOffer = new PricedOfferType
			{
				Item = new SelectedOfferListType
				{
					SelectedOffer = new[]
					{
						new SelectedOfferType
						{
							// Each NdcOfferItemPaxes becomes one selected item under this single
							// offer, copying OfferItemID to OfferItemRefID and PaxRefs to
							// PaxRefID.
							OfferRefID = offerID,
							OwnerCode = offerOwner,
							SelectedOfferItem = offerItemPaxes.Select(oip =>
								new SelectedOfferItemType {OfferItemRefID = oip.OfferItemID, PaxRefID = oip.PaxRefs})
								.ToArray()
						}
					}
				}
			};
			// Each passenger needs a DateOfBirth, since .Value throws otherwise. The Sex value's
			// name is cut to its first letter with Left(1) and looked up in GenderCodeType, so a
			// value named Female is looked up as F. Enum.Parse throws ArgumentException when no
			// member matches.
			_request.IATA_OfferPriceRQ.Request.DataLists = new ShoppingRequestDataListsType
			{
				PaxList = paxes.Select(p => new PaxType
				{
					PaxID = p.PaxIndex,
					Individual = new IndividualType
					{
						GivenName = new[] { p.FirstName },
						Surname = p.LastName,
						Birthdate = p.DateOfBirth!.Value,
						BirthdateSpecified = true,
						GenderCode = Enum.Parse<GenderCodeType>((string)p.PersonInfo.Sex.ToString().Left(1)),
						GenderCodeSpecified = true,
					},
					PTC = p.OriginalPaxType,
				}).ToArray(),
			};

			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer;
		}


	}
}
