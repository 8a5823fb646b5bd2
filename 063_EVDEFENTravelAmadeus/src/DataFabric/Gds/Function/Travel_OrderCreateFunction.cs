/*
 * Creates an order from a priced offer through Amadeus Travel_OrderCreate and returns the
 * resulting order view. AmadeusOrderCreateAsync builds a full passenger list with names, birth
 * dates, gender and contact details, and collects the selected offer items. It stores the request
 * in _request and awaits CallAsync. CallServiceAsync then sends the stored request through the
 * Travel_Management binding with session headers. GetErrorText returns an empty string for every
 * reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient.Helpers;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using PaxType = webservices.amadeus.PaxType;
using TransactionFlowLink = webservices.amadeus.TransactionFlowLink;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Travel_OrderCreateFunction : AmadeusFunctionBase<AMA_TravelOrderViewRS>
    {
        /// <summary>
        /// Set by AmadeusOrderCreateAsync and read by CallServiceAsync; each call replaces the
        /// previous request.
        /// </summary>
        private AMA_TravelOrderCreateRQ _request;

        public Travel_OrderCreateFunction(AmadeusSession session) :
            base("Travel_OrderCreate", GdsFunctionTypeEnum.Book, session)
        {
        }

        protected override Task<AMA_TravelOrderViewRS> CallServiceAsync(DataContext context)
        {
            if ((ASession as AmadeusSession) is null) throw new System.ApplicationException("_session is not AmadeusSession");

            var binding = new Travel_Management_Binding()
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            ASession!.PrepareHeaders(context, out var session, out var transactionFlowLink, out var aMA_SecurityHostedUser);

            return binding.Travel_OrderCreateAsync(ASession.SessionSoapClient, _request, session, transactionFlowLink,
                aMA_SecurityHostedUser, GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, AMA_TravelOrderViewRS reply)
        {
            string strRetVal = "";

            return strRetVal;
        }

        public async Task<AMA_TravelOrderViewRS?> AmadeusOrderCreateAsync(DataContext context,
            string shoppingResponseID, (string OfferId, string OwnerCode, OfferItemPaxes[] OfferItems)[] combiOffers,
            IEnumerable<GdsPassenger> paxes, CancellationToken ct, bool upsellFares = false, string? cardId=null)
        {
            // Only the first combination supplies the offer ID, owner code and selected items, and
            // an empty array makes First throw.
            var co = combiOffers.First();

            // Materializes the passengers once, because the list below is scanned again for each
            // infant.
            var gdsPassengers = paxes as GdsPassenger[] ?? paxes.ToArray();
            // Offer item pax refs are copied unchanged, with no "P" prefix, unlike the passenger
            // IDs built below.
            var selectedItems = combiOffers.FirstOrDefault().OfferItems.Select(oi => new SelectedOfferItemType2
            {
                OfferItemID = oi.OfferItemID,
                PaxRefID = oi.PaxRefs.ToArray()
            }).ToArray();

            // An INF passenger is linked through PaxRefID to the last ADT passenger, and Last
            // throws if there is none. A missing birth date sends DateTime.MinValue with Specified
            // set to false, so the date is left out. Any sex other than Male maps to F.
            var paxList = gdsPassengers.Select(p => new PaxType3
            {
                PaxID = "P" + NormalizePaxRef(p.PaxIndex),
                PaxRefID = p.PaxType == "INF" ? "P" + NormalizePaxRef(gdsPassengers.Last(x => x.PaxType == "ADT").PaxIndex) : null,
                PTC = p.OriginalPaxType,
                Birthdate = p.DateOfBirth ?? DateTime.MinValue,
                BirthdateSpecified = p.DateOfBirth.HasValue,
                Individual = new IndividualType4
                {
                    Birthdate = p.DateOfBirth ?? DateTime.MinValue,
                    BirthdateSpecified = p.DateOfBirth.HasValue,
                    GenderCode = new GenderCodeType4
                        {Value = p.PersonInfo.Sex == SexEnum.Male ? GenderCodeContentType.M : GenderCodeContentType.F},
                    TitleName = new SupplementNameType { Value = p.NamePrefix },
                    GivenName = new[] { new ProperNameType { Value = p.FirstName } },
                    Surname = new ProperNameType { Value = p.LastName },
                },
                ContactInfo = (p.PaxType == "INF") ? null : new[] {
                    new ContactInfoType5 {
                        // Infants get no contact block. Every other passenger gets this same fixed
                        // email.
                        EmailAddress = new EmailAddressType4[] { new EmailAddressType4 {
                            EmailAddressText = "passenger@example.com" } },
                        Phone = new PhoneType4[] { new PhoneType4 { 
                            // The Specified flag must be true for the numeric phone number to be
                            // serialized.
                            PhoneNumber = 49123456789, PhoneNumberSpecified = true, 
                            CountryDialingCode = new CountryDialingCodeType { Value = "+45" } } }
                    }
                }
            }).OrderBy(x => x.PaxRefID).ToArray();

            // The sender party sets only AgencyID, and the request carries one CreateOrder entry.
            _request = new AMA_TravelOrderCreateRQ
            {
                Party = new PartyType3
                {
                    Sender = new SenderType3
                    {
                        Item = new TravelAgencyType3
                        {
                            AgencyID = "AGENCY_ID_PLACEHOLDER"
                        },
                        ItemElementName = ItemChoiceType53.TravelAgency
                    }
                },
                Request = new RequestType3
                {
                    CreateOrder = new[]
                    {
                        new CreateOrderType1
                        {
                            // A single selected offer is sent, and it carries the items taken from
                            // the first combination.
                            SelectedOffer = new[]
                            {
                                new SelectedOfferType2
                                {
                                    // The offer ID and owner code come from the first combination,
                                    // and the shopping response ID is the caller's value.
                                    OfferID = co.OfferId,
                                    OwnerCode = co.OwnerCode,
                                    ShoppingResponseRefID = shoppingResponseID,
                                    SelectedOfferItem = selectedItems
                                }
                            }
                        }
                    },
                    DataLists = new DataListsType3 {  PaxList = paxList.OrderBy(x => x.PaxID).ToArray() },
                }
            };
            // The request is stored before this await so that CallServiceAsync can send it.
            var response = await CallAsync(context, ct).ConfigureAwait(false);
            return response;
        }


        /// <summary>
        /// Strips a leading "T", so "T3" becomes "3". Unlike the offer-price version, a null
        /// argument throws here.
        /// </summary>
        private static string? NormalizePaxRef(string paxRef)
            => paxRef.StartsWith('T') ? paxRef[1..] : paxRef;
    }
}
