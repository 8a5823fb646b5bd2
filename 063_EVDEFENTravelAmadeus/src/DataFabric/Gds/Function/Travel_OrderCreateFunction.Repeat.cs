/*
 * Creates an order from a priced NDC offer through the Amadeus Travel_OrderCreate SOAP operation.
 * AmadeusOrderCreateAsync maps the first combined offer's items and the passengers into an
 * AMA_TravelOrderCreateRQ, stores it in _request and awaits the base CallAsync. CallServiceAsync
 * sends the stored request with the session's SOAP client and headers. Infant passengers are
 * linked to the last adult in the list and get no contact details, while every other passenger
 * gets the same fixed email address and phone number.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class Travel_OrderCreateFunction : AmadeusFunctionBase<AMA_TravelOrderViewRS>
    {
        /// <summary>
        /// Built per AmadeusOrderCreateAsync call and read by CallServiceAsync.
        /// </summary>
        private AMA_TravelOrderCreateRQ _request;

        public Travel_OrderCreateFunction(AmadeusSession session) :
            base("Travel_OrderCreate", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Write, session)
        {
        }

        protected override System.Threading.Tasks.Task<AMA_TravelOrderViewRS> CallServiceAsync(
            BrivoLio.DataContext context)
        {
            if (ASession is null) throw new ApplicationException("_session is not AmadeusSession");
            var service = new Travel_Management_Binding
                { Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP };

            ASession.PrepareHeaders(context, out var ourHeader, out var ourTransactionInfo, out var ourSecurityHeader);

            // The token given to AmadeusOrderCreateAsync reaches only CallAsync; the service call
            // gets a new token that can never be cancelled.
            return service.Travel_OrderCreateAsync(ASession.SessionSoapClient, this._request, ourHeader,
                ourTransactionInfo, ourSecurityHeader, GetLogItem(context), null, new CancellationToken());
        }

        /// <summary>
        /// Returns an empty string for every reply.
        /// </summary>
        protected override string GetErrorText(BrivoLio.DataContext context, AMA_TravelOrderViewRS reply)
        {
            var sErrorText = "";
            return sErrorText;
        }

        public async Task<AMA_TravelOrderViewRS> AmadeusOrderCreateAsync(BrivoLio.DataContext context,
            string shoppingResponseID, (string offerID, string ownerCode, Telvonia.DataFabric.Gds.NdcOfferItemPaxes[])[] combiOffers, 
            System.Collections.Generic.IEnumerable<EVDEFEN.Travel.DataFabric.GdsPassenger> paxes, CancellationToken ct, bool upsellFares = false, string cardId = null)
        {
            // First throws InvalidOperationException on an empty array. Unlike offer pricing, only
            // this first offer's items are sent.
            var co = combiOffers.First();
            // Reuses the passenger array or materializes the sequence once, since the mapping
            // below enumerates it again through Last for each infant.
            var gdsPassengers = paxes as EVDEFEN.Travel.DataFabric.GdsPassenger[] ?? paxes.ToArray();
            // Offer item PaxRefs are copied without a "P" prefix, while the PaxList IDs below get
            // one.
            var selectedItems = co.Item3
                .Select(oi => new SelectedOfferItemType2
                {
                    OfferItemID = oi.OfferItemID,
                    PaxRefID = oi.PaxRefs.ToArray()
                }).ToArray();

            // With passengers ADT "T1", ADT "T2" and INF "T3", the infant gets PaxID "P3" and
            // PaxRefID "P2", the last adult; if there is no ADT, Last throws
            // InvalidOperationException. A missing birth date is sent as DateTime.MinValue with
            // its Specified flag false.
            var paxList = gdsPassengers.Select(p => new PaxType3
            {
                PaxID = "P" + NormalizePaxRef(p.PaxIndex),
                PaxRefID = p.PaxType == "INF" ? "P" + NormalizePaxRef(gdsPassengers.Last(x => x.PaxType == "ADT").PaxIndex): null,
                PTC = p.OriginalPaxType,
                Birthdate = p.DateOfBirth ?? DateTime.MinValue,
                BirthdateSpecified = p.DateOfBirth.HasValue,
                Individual = new IndividualType4{
                    Birthdate =  p.DateOfBirth ?? DateTime.MinValue,
                    BirthdateSpecified = p.DateOfBirth.HasValue,
                    GenderCode = new GenderCodeType4 {Value = p.PersonInfo.Sex == EVDEFEN.Travel.DataFabric.SexEnum.M ? GenderCodeContentType.Male : GenderCodeContentType.Female},
                    TitleName = new SupplementNameType{Value = p.NamePrefix},
                    GivenName = new []{ new ProperNameType{Value = p.FirstName } },
                    Surname = new ProperNameType{ Value = p.LastName },
                },
                ContactInfo = p.PaxType == "INF" ? null : new[]{ new ContactInfoType5{
                    // Every non-infant passenger gets this same email address and phone number.
                    EmailAddress = new[]{new EmailAddressType4 {EmailAddressText = "traveller@mail.example"}},
                    Phone = new []{new PhoneType4{PhoneNumber = 49123456789, PhoneNumberSpecified = true, CountryDialingCode = new CountryDialingCodeType{Value = "+45"}}}
                } }
            }).OrderBy(x=>x.PaxRefID).ToArray();
            // The sender names only the agency ID; no pseudo city is set here.
            _request = new AMA_TravelOrderCreateRQ
            {
                Party = new PartyType3
                {
                    Sender = new SenderType3
                    {
                        Item = new TravelAgencyType3
                        {
                            AgencyID = "1ASIWTAATKN",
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
                            // One selected offer per order, carrying the first offer's ID and
                            // owner code.
                            SelectedOffer = new[]
                            {
                                new SelectedOfferType2
                                {
                                    OfferID = co.offerID,
                                    OwnerCode = co.ownerCode,
                                    ShoppingResponseRefID = shoppingResponseID,
                                    SelectedOfferItem = selectedItems
                                }
                            },
                        }
                    },
                    DataLists = new DataListsType3()
                    {
                        PaxList = paxList.OrderBy(x => x.PaxID).ToArray()
                    },
                }
            };

            // CallServiceAsync reads _request, so the request must be assigned before this call.
            var response = await CallAsync(context, ct).ConfigureAwait(false);
            
            return response;
        }

        /// <summary>
        /// Strips one leading "T", so "T3" becomes "3". Unlike the offer-price helper it has no
        /// null check, so a null PaxIndex throws NullReferenceException.
        /// </summary>
        private static string NormalizePaxRef(string paxRef) =>
            paxRef.StartsWith("T") ? paxRef.Substring(1) : paxRef;
    }
}
