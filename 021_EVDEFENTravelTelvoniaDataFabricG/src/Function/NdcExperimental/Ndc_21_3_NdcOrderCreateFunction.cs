/*
 * Builds and sends an NDC 21.3 order-create request that accepts one priced offer for a list of
 * passengers and phone contacts, and returns the order view from the reply. NdcOrderCreateAsync
 * assembles the whole message into _request and then calls the base CallAsync. CallServiceAsync
 * only sends whatever _request holds, so the request must be filled first. The send goes to the
 * credentials' BaseUrl through the session SOAP client while a DynamicNdcVersionSelector created
 * with Ndc_21_3 is held. AnalyzeError treats one host message as final and passes every other
 * error to the base analysis.
 */
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using SoapWebServices.Telvonia.Ndc21;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;

public class Ndc_21_3_NdcOrderCreateFunction : Ndc_21_3_FunctionBase<IATA_OrderViewRS>
{
	/// <summary>
	/// Holds the full request message, written by NdcOrderCreateAsync and read by CallServiceAsync.
	/// A second call on the same instance replaces it.
	/// </summary>
	private FlxTransaction3 _request;

	public Ndc_21_3_NdcOrderCreateFunction(TelvoniaSession session)
		: base("IATA_OrderCreateRQ", "IATA_OrderCreateRQ", "FlxIATA_OrderCreateService", GdsFunctionTypeEnum.SearchingOnly, session, GdsBookingPartEnum.All)
	{
	}

	protected override async Task<IATA_OrderViewRS> CallServiceAsync(DataContext context)
	{
		if (!(session is TelvoniaSession))
		{
			throw new ApplicationException("session is not TelvoniaSession");
		}
		FlxIATA_OrderCreateBinding binding = new FlxIATA_OrderCreateBinding
		{
			Url = _credentials.BaseUrl
		};
		using DynamicNdcVersionSelector dynNdcVersion = new DynamicNdcVersionSelector(_session as TelvoniaNdcSession, NdcVersionEnum.Ndc_21_3);
		// The selector declared above is disposed only when this method returns, so it stays in
		// place across the awaited SOAP call. Only the IATA_OrderViewRS part of the transaction
		// reply is returned.
		return (await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials)).IATA_OrderViewRS;
	}

	protected override AnalyzeErrorResult AnalyzeError(string errorText, IATA_OrderViewRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
	{
		// The match is ordinal, so case and spelling must agree exactly. On a hit the method
		// returns NoRepeat with the raw text instead of the base result.
		if (errorText != null && errorText.IndexOf("UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE", StringComparison.Ordinal) >= 0)
		{
			return AnalyzeErrorResult.NoRepeat(errorText);
		}
		return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
	}

	public async Task<IATA_OrderViewRS> NdcOrderCreateAsync(DataContext context, string priceResponseID, string priceOwner, string offerID, IEnumerable<NdcOfferItemPaxes> offerItemPaxes, IEnumerable<GdsPassenger> paxes, IEnumerable<PhoneInfo> phones, CancellationToken ct)
	{
		_request = new FlxTransaction3
		{
			IATA_OrderCreateRQ = new IATA_OrderCreateRQ
			{
				DistributionChain = GetNdc_21_3_DistributionChain(),
				PayloadAttributes = GetNdc_21_3_PayloadAttributes(),
				POS = new POS_Type
				{
					City = new CityType
					{
						IATA_LocationCode = "STO"
					},
					Country = new CountryType
					{
						CountryCode = "SE"
					}
				},
				Request = new OrderCreateRequestType
				{
					CreateOrder = new CreateOrderType
					{
						Item = new AcceptSelectedQuotedOfferListType
						{
							SelectedPricedOffer = new SelectedPricedOfferType[1]
							{
								new SelectedPricedOfferType
								{
									// Exactly one priced offer is selected. Each offerItemPaxes
									// entry becomes one selected item that pairs an offer item ID
									// with its passenger references.
									OfferRefID = offerID,
									OwnerCode = priceOwner,
									SelectedOfferItem = offerItemPaxes.Select((NdcOfferItemPaxes ofi) => new SelectedOfferItemType
									{
										OfferItemRefID = ofi.OfferItemID,
										PaxRefID = ofi.PaxRefs
									}).ToArray()
								}
							}
						}
					}
				},
				DataLists = new DataListsType
				{
					PaxList = paxes.Select((GdsPassenger p) => new PaxType
					{
						ContactInfoRefID = "CI1",
						PaxID = p.PaxIndex,
						Individual = new IndividualType
						{
							GivenName = new string[1] { p.FirstName },
							Surname = p.LastName,
							Birthdate = p.DateOfBirth.Value,
							BirthdateSpecified = true,
							GenderCode = Enum.Parse<GenderCodeType>(p.PersonInfo.Sex.ToString().Left(1)),
							GenderCodeSpecified = true
						},
						PTC = p.OriginalPaxType
					}).ToArray(),
					ContactInfoList = new ContactInfoType[1]
					{
						new ContactInfoType
						{
							// This ID must stay equal to the ContactInfoRefID given to every
							// passenger above, because all of them point to this single contact
							// entry.
							ContactInfoID = "CI1",
							Phone = phones.Select(delegate(PhoneInfo ph)
							{
								PhoneType phoneType = new PhoneType
								{
									ContactTypeText = ph.PhoneType.ToString(),
									PhoneNumber = ph.PhoneNumber
								};
								// Location becomes the area code only when it parses as a decimal.
								// For example, "08" parses to 8, so AreaCodeNumber becomes "8",
								// while text such as "abc" leaves it unset.
								if (ph.Location != null && decimal.TryParse(ph.Location, out var result2))
								{
									phoneType.AreaCodeNumber = result2.ToString();
								}
								return phoneType;
							}).ToArray()
						}
					}
				}
			}
		};
		// ConfigureAwait(false) lets the continuation run without the captured context.
		return await CallAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
	}
}
