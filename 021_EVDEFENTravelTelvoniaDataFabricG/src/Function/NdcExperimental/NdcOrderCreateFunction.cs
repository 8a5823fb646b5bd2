/*
 * Builds an NDC OrderCreateRQ from priced offers, passengers, contacts and optional seat and
 * service offers, and sends it as a Flx transaction for the session's current PCC.
 * NdcOrderCreateAsync assembles the whole request into the _request field and then calls the base
 * CallAsync. CallServiceAsync sends whatever _request holds, so the request must be built before
 * the send. AnalyzeError stops repeats for one specific error text and passes every other error to
 * the base handling.
 */
using SoapWebServices.Telvonia.Ndc;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Logging;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
    public class NdcOrderCreateFunction : NdcFunctionBase<OrderViewRS>
    {
        /// <summary>
        /// Request shared between NdcOrderCreateAsync, which writes it, and CallServiceAsync, which
        /// sends it; it is null until the first build and is replaced on each later build.
        /// </summary>
        private FlxTransaction5 _request;

        /// <summary>
        /// The booking parts are OR-combined flags covering passengers, contacts, itinerary, SSRs,
        /// seats and meals; the function type is passed as Undefined.
        /// </summary>
        public NdcOrderCreateFunction(TelvoniaSession session)
            : base("OrderCreateRQ", "OrderCreateRQ", "FlxOrderCreateService", GdsFunctionTypeEnum.Undefined, session,
            GdsBookingPartEnum.passenger|GdsBookingPartEnum.contact|GdsBookingPartEnum.itinerary|GdsBookingPartEnum.ssr|
                GdsBookingPartEnum.seat|GdsBookingPartEnum.meal)
        {
        }

        /// <summary>
        /// Sends the prepared _request through a new binding pointed at the credentials' base URL,
        /// using the real session's SOAP client, and unwraps the OrderViewRS from the transaction
        /// result.
        /// </summary>
        protected override async Task<OrderViewRS> CallServiceAsync(DataContext context)
        {
            // Fails before any network work if the session is not a TelvoniaSession.
            if (session is not TelvoniaSession accSession)
                throw new ApplicationException("session is not TelvoniaSession");

            var binding = new FlxOrderCreateBinding()
            {
                Url = _credentials.BaseUrl
            };

            var ftxTransResult =
                 await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient, _request, GetMessageHeader(), GetLogItem(context), _credentials);

            return ftxTransResult.OrderViewRS;
        }

        /// <summary>
        /// Uses an ordinal, case-sensitive substring match, so only this exact uppercase wording is
        /// returned as NoRepeat; a null errorText or any other text goes to the base analysis.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, OrderViewRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (errorText != null && errorText.IndexOf("UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE", StringComparison.Ordinal) >= 0)
            {
                return AnalyzeErrorResult.NoRepeat(errorText);
            }
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Preconditions traced from the code: every passenger needs a DateOfBirth and a non-null
        /// PersonInfo, every phone number must parse as a decimal, and offerItemPaxes must not be
        /// null, or the build throws. Phones, emails, seats and serviceOffers may be null.
        /// </summary>
        public async Task<OrderViewRS> NdcOrderCreateAsync(
            DataContext context, 
            string priceResponseID, string priceOwner, string offerID, NdcOfferItemPaxes[] offerItemPaxes,
            GdsPassenger[] paxes, PhoneInfo[] phones, EmailInfo[] emails,
            NdcSeatAvailabilityResult.SeatOffer[] seats, string seatResponseID, string seatOfferID, string seatOwnerID,
            NdcServiceListResult.ServiceOffer[] serviceOffers, string serviceResponseID, string serviceOfferID, string serviceOwnerID,
            CancellationToken ct)
        {
            // Appends the PCC to the function name, so every call on the same instance adds
            // another suffix.
            FunctionName += $" (PCC={session.CurrentPCC})";
            var officeEx = await OfficeInfoExTelvonia.GetOfficeInfoExTelvoniaAsync(context, session.CurrentPCC, true, ct);

            // Because && binds tighter than ||, a non-infant qualifies if any phone or any email
            // has PaxRef equal to its PaxIndex. Tattoos are numbered over the filtered list, so
            // for passengers 1, 2 and 3 where only 1 and 3 have contacts, 1 gets CI1 and 3 gets
            // CI2.
            ContactMap[] paxToContactMap = paxes.Where(p => !p.IsInfant).Where(p =>
                    phones is { Length: > 0 } && phones.Any(ph => ph.PaxRef == p.PaxIndex) ||
                    emails is { Length: > 0 } && emails.Any(e => e.PaxRef == p.PaxIndex))
                .Select((p, i) => new ContactMap($"CI{i + 1}", p.PaxIndex)).ToArray();

            // ToArray never returns null, so in practice only the empty case applies; the single
            // fallback entry has a null PaxIndex, so it only matches phones and emails whose
            // PaxRef is null.
            if (paxToContactMap == null || paxToContactMap.Length == 0)
                paxToContactMap = new[] { new ContactMap("CI1", null) }; // contact to the booker

            // Passenger entries link an adult to the first INF passenger whose ParentIndex is its
            // PaxIndex. An infant takes its parent's contact tattoo, since infants never get their
            // own map entry.
            _request = new FlxTransaction5
            {
                OrderCreateRQ = new OrderCreateRQ
                {
                    Version = session.NdcVersion,
                    TransactionIdentifier = GetTransactionId(),
                    Party = new Party10 { Sender = new MsgPartiesTypeSender10 { Item = new TravelAgencySender9 { PseudoCity = new AgencyCoreRepTypePseudoCity9 { Value = session.CurrentPCC }, AgencyID = new AgencyID10 { Value = _credentials.IATA } } } },
                    Document = new Document10(),
                    Query = new OrderCreateRQQuery
                    {
                        Order = new OrderCreateRQQueryOrder(),
                        DataLists = new OrderCreateRQQueryDataLists
                        {
                            PassengerList = paxes.Select(p => new PassengerType7
                            {
                                PassengerID = p.PaxIndex,
                                PTC = p.OriginalPaxType,
                                Individual = new IndividualType7
                                {
                                    NameTitle = p.NamePrefix, GivenName = new[] { p.FirstName }, Surname = p.LastName, Birthdate = p.DateOfBirth.Value, BirthdateSpecified = true,
                                },
                                InfantRef = paxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex,
                                IdentityDocument = (p.PersonInfo.PassportExpireDate.HasValue||p.PersonInfo?.Birthday.HasValue==true) && p.PersonInfo.DocumentType.HasValue
                                    ? new[]
                                    {
                                        new IdentityDocumentType7
                                        {
                                            // An identity document is sent only when a document
                                            // type exists and either a passport expiry or a
                                            // birthday is known; missing dates become MinValue
                                            // with their Specified flag false, so the XML
                                            // serializer leaves them out. Gender is parsed by the
                                            // Sex value's name and throws if GenderCodeType7 has
                                            // no member with that name.
                                            IdentityDocumentNumber = p.PersonInfo.PassportNumber,
                                            IdentityDocumentType = GdsSession.EncodeDocType(p.PersonInfo.DocumentType.Value, true),
                                            IssuingCountryCode = p.PersonInfo.PassportCountryCode,
                                            CitizenshipCountryCode =  p.PersonInfo.NationalityCountryCode,
                                            ExpiryDate = p.PersonInfo.PassportExpireDate??DateTime.MinValue,
                                            ExpiryDateSpecified = p.PersonInfo.PassportExpireDate!=null,
                                            Birthdate = p.PersonInfo.Birthday??DateTime.MinValue,
                                            BirthdateSpecified = p.PersonInfo.Birthday!=null,
                                            Gender = Enum.Parse<GenderCodeType7>(p.PersonInfo.Sex.ToString()),
                                            GenderSpecified=true,
                                            GivenName = new[] { p.PersonInfo.FirstName },
                                            Surname = p.PersonInfo.FamilyName
                                        }
                                    }
                                    : null,
                                ContactInfoRef = !p.IsInfant
                                    ? paxToContactMap.FirstOrDefault(m => m.PaxIndex == p.PaxIndex)?.ContactTattoo
                                    : paxToContactMap.FirstOrDefault(m => m.PaxIndex == p.ParentIndex)?.ContactTattoo,
                            }).ToArray()
                        }
                    }
                }
            };

            // Creates one contact per map entry, each holding two provided-contact blocks: phones
            // first, then emails, both filtered by PaxRef matching the entry's PaxIndex. A null
            // phones or emails array leaves that block's Items null.
            _request.OrderCreateRQ.Query.DataLists.ContactList = paxToContactMap.Select(m =>
                new ContactInformationType7
                {
                    ContactID = m.ContactTattoo,
                    Items = new object[]
                    {
                        new ContactInformationTypeContactProvided7
                        {
                            // decimal.Parse throws a FormatException for a phone number that is
                            // not numeric under the current culture, which aborts the whole
                            // request build.
                            Items = phones?.Where(p => p.PaxRef == m.PaxIndex)
                                .Select(ph =>
                                {
                                    var p = new PhoneTypeAIDM7
                                    {
                                        Label = "Operational",
                                        PhoneNumber = decimal.Parse(ph.PhoneNumber),
                                        PhoneNumberSpecified = true
                                    };
                                    // Location is used as the area code only when it parses as a
                                    // number; otherwise the area code is simply left out.
                                    if (ph.Location != null && decimal.TryParse(ph.Location, out var areaCode))
                                    {
                                        p.AreaCode = areaCode;
                                        p.AreaCodeSpecified = true;
                                    }
                                    return p;
                                })?.ToArray()
                        },
                        new ContactInformationTypeContactProvided7
                        {
                            Items = emails?.Where(e => e.PaxRef == m.PaxIndex).Select(e =>
                                new EmailAddressType7
                                {
                                    Label = "Operational",
                                    EmailAddressValue = e.Email
                                }).ToArray()
                        }
                }
                }).ToArray();
// The order items always start with the priced flight offer; the seat and service offers follow
// only when they are present.
var offerItemsList = new System.Collections. Generic.List<object>();
// PaxRefs are space-joined, so ["PAX1", "PAX2"] becomes "PAX1 PAX2".
offerItemsList.Add( new OrderRequestTypeOffer10
                                {
                                    ResponseID = priceResponseID,
                                    Owner = priceOwner,
                                    OfferID = offerID,
                                    OfferItem = offerItemPaxes.Select(ofi => new OrderRequestTypeOfferOfferItem10 { OfferItemID = ofi.OfferItemID, PassengerRefs = string.Join(' ', ofi.PaxRefs) }).ToArray()
        });
         // The seat offer holds one item per seat, with the row number converted to text and the
         // column copied as it is.
         if (seats?.Length > 0)
         {
offerItemsList.Add(new OrderRequestTypeOffer10
                                {
                                    ResponseID = seatResponseID,
                                    Owner = seatOwnerID,
                                    OfferID = seatOfferID,
                                    OfferItem = seats.Select(ofi => new OrderRequestTypeOfferOfferItem10 { OfferItemID = ofi.OfferItemID, PassengerRefs = ofi.PassengerTattoo, SeatSelection = new OrderRequestTypeOfferOfferItemSeatSelection10 { Row = ofi.Seat.Row.ToString(), Column = ofi.Seat.Column } }).ToArray()
                                });
         }
         // Service items carry only the offer item ID and a single passenger tattoo.
         if (serviceOffers?.Length > 0)
         {
offerItemsList.Add(new OrderRequestTypeOffer10
                                {
                                    ResponseID = serviceResponseID,
                                    Owner = serviceOwnerID,
                                    OfferID = serviceOfferID,
                                    OfferItem = serviceOffers.Select(ofi => new OrderRequestTypeOfferOfferItem10
                                    {
                                        OfferItemID = ofi.OfferItemID,
                                        PassengerRefs = ofi.PassengerTattoo
                                    }).ToArray()
                                });
            }
            // Attaches the offers only after all optional ones have been added, because the Items
            // array cannot grow afterwards.
            _request.OrderCreateRQ.Query.Order.Items = offerItemsList.ToArray();

            // Runs the base call, which sends the request built above.
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }

        /// <summary>
        /// Pairs a contact tattoo such as CI1 with a passenger index; the index is null for the
        /// fallback booker contact.
        /// </summary>
        private record ContactMap(string ContactTattoo, string PaxIndex);
    }
}
