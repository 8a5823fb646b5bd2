/*
 * Builds and sends an NDC ServiceListRQ SOAP request that asks for the services available on an
 * order or offer within a Telvonia session. The constructor fills the sender and version header of
 * one request object kept on the instance. Each public query method then writes its Query,
 * passenger DataLists and optional payment card qualifier into that same object and hands off to
 * the base CallAsync. CallServiceAsync sends the prepared request through a binding and returns
 * the ServiceListRS part of the reply. AnalyzeError stops repeats for one specific host message.
 */
using static VCard.CardTypeEnumExtension;
using SoapWebServices.Telvonia.Ndc;
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental
{
    public class NdcAuxServiceListFunction : NdcFunctionBase<ServiceListRS>
    {
        /// <summary>
        /// Shared by the constructor and every query method, so values set by one call, such as
        /// ShoppingResponseID or Qualifier, stay in place for later calls on the same instance.
        /// </summary>
        protected FlxTransaction10 _request;

        public NdcAuxServiceListFunction(TelvoniaSession session) : base("ServiceListRQ", "ServiceListRQ", "FlxServiceListService", GdsFunctionTypeEnum.GetData, session, GdsBookingPartEnum.All)
        {
            // Only the query-independent header is filled here: version, transaction id, current
            // PCC and IATA agency id. Document is sent as an empty object, and Query, DataLists
            // and Qualifier are added by the query methods.
            _request = new FlxTransaction10
            {
                ServiceListRQ = new ServiceListRQ
                {
                    Version = session.NdcVersion,
                    TransactionIdentifier = GetTransactionId(),
                    Party = new Party18
                    {
                        Sender = new MsgPartiesTypeSender18
                        {
                            Item = new TravelAgencySender17
                            {
                                PseudoCity = new AgencyCoreRepTypePseudoCity17
                                {
                                    Value = session.CurrentPCC
                                },
                                AgencyID = new AgencyID18
                                {
                                    Value = _credentials.IATA
                                }
                            }
                        }
                    },
                    Document = new Document18
                    {

                    }
                }
            };
        }

        protected override async Task<ServiceListRS> CallServiceAsync(DataContext context)
        {
            // Fails before any network call if the base class holds no Telvonia session.
            if (session == null) throw new ApplicationException("session is not TelvoniaSession");

            // A new binding is created for each call and aimed at the credentials' base URL.
            var binding = new FlxServiceListBinding
            {
                Url = _credentials.BaseUrl
            };
            // Sends the request prepared by the query methods, together with the real session's
            // SOAP client, message header, log item and credentials.
            var ftxTransResult = await binding.FlxTransactionAsync(
                RealGdsSession.SessionSoapClient,
                _request,
                GetMessageHeader(),
                GetLogItem(context),
                _credentials);
            // Only the ServiceListRS part of the transaction result is handed back to the caller.
            return ftxTransResult.ServiceListRS;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, ServiceListRS? reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
        {
            // Matching is ordinal and case-sensitive on a substring, and a null errorText goes
            // straight to the base analysis.
            if (errorText != null && errorText.IndexOf("UPDATED PNR CURRENTLY IN AAA - FINISH OR IGNORE", StringComparison.Ordinal) >= 0)
            {
                // This host message is returned as NoRepeat; every other error is judged by the
                // base class.
                return AnalyzeErrorResult.NoRepeat(errorText);
            }
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        public async Task<ServiceListRS> NdcAuxServiceListByOrderIdAsync(DataContext context, String orderID, String orderOwner, GdsPassenger[] gdsPaxes, System.Threading.CancellationToken ct, String? cardId = null)
        {
            // Adds the PCC and order id to the current FunctionName.
            FunctionName = $"{FunctionName} (PCC={session.CurrentPCC}, OrderID={orderID})";

            // Replaces any earlier Query with a single order reference. A ShoppingResponseID set
            // earlier by the offer method on this instance is not cleared.
            _request.ServiceListRQ.Query = new ServiceListRQQuery
            {
                Items = new object[] {
                    new OrderID18
                    {
                        Value = orderID,
                        Owner = orderOwner
                    }
                }
            };

            // Rebuilds the passenger list from the given passengers on every call.
            FullPaxList(gdsPaxes);

            if (cardId != null)
            {
                // An unknown card id throws before any request is sent.
                var card = VCard.CardBase.Load(context, cardId);
                if (card == null) throw new ApplicationException("Payment Card with ID " + cardId + " not found");

                // An existing Qualifier is reused, and only its PaymentCardQualifiers is
                // overwritten.
                if (_request.ServiceListRQ.Qualifier == null)
                {
                    _request.ServiceListRQ.Qualifier = new Qualifier8();
                }
                _request.ServiceListRQ.Qualifier.PaymentCardQualifiers = new PaymentCardQualifiers8[] {
                        new PaymentCardQualifiers8
                        {
                            // Sends the card type code and the card number prefix taken by
                            // Left(6), for example "411111" from a number starting "4111111…".
                            Type = card.CardType.DefaultCode(),
                            IIN_Number = card.CardNumber.Left(6)
                        }
                };
            }

            // The base CallAsync performs the call and returns the reply as it is.
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }

        [Obsolete("Property is deprecated, please use NdcAuxServiceListByOrderIdAsync instead.")]
        public async Task<ServiceListRS> NdcAuxServiceListByOfferAsync(DataContext context, String shoppingResponseID, String offerOwner, String offerID, NdcOfferItemPaxes[] offerItemPaxes, GdsPassenger[] gdsPaxes, System.Threading.CancellationToken ct, String? cardId = null)
        {
            // The offer path also sends the shopping response id that the offer came from.
            _request.ServiceListRQ.ShoppingResponseID = new ShoppingResponseID18
            {
                ResponseID = new ShoppingResponseID_TypeResponseID18
                {
                    Value = shoppingResponseID
                }

            };

            // Builds one offer with one OfferItemID per entry in offerItemPaxes, and each item
            // uses offerOwner as its owner.
            _request.ServiceListRQ.Query = new ServiceListRQQuery()
            {
                Items = new object[] {
                    new ServiceListRQQueryOffers()
                    {
                        Offer = new [] {
                            new ServiceListRQQueryOffersOffer
                            {
                                OfferID = new ItemID_Type18
                                {
                                    Value = offerID,
                                    Owner = offerOwner
                                },
                                OfferItemIDs = offerItemPaxes.Select(oip => new OfferItemID18
                                {
                                    Value = oip.OfferItemID,
                                    Owner = offerOwner
                                }).ToArray()
                            }
                        }
                    }
                }
            };

            // Passengers and the card qualifier are handled exactly as in the order-id method.
            FullPaxList(gdsPaxes);

            if (cardId != null)
            {
                var card = VCard.CardBase.Load(context, cardId);
                if (card == null) throw new ApplicationException("Payment Card with ID " + cardId + " not found");

                if (_request.ServiceListRQ.Qualifier == null)
                {
                    _request.ServiceListRQ.Qualifier = new Qualifier8();
                }
                _request.ServiceListRQ.Qualifier.PaymentCardQualifiers = new PaymentCardQualifiers8[] {
                        new PaymentCardQualifiers8
                        {
                            Type = card.CardType.DefaultCode(),
                            IIN_Number = card.CardNumber.Left(6)
                        }
                    };
            }

            // Uses the same base call as the order-id path.
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }

        /// <summary>
        /// Maps each passenger to an NDC passenger with id, type code, title, a single given name,
        /// surname and birthdate. InfantRef is the PaxIndex of the first "INF" passenger whose
        /// ParentIndex equals this passenger's PaxIndex. For example, an adult with PaxIndex 1 and
        /// an infant with PaxIndex 3 and ParentIndex 1 give the adult InfantRef 3, and a passenger
        /// with no infant gets null.
        /// </summary>
        private void FullPaxList(GdsPassenger[] paxes) => _request.ServiceListRQ.DataLists = new ServiceListRQDataLists
        {
            PassengerList = paxes.Select(p => new PassengerType15
            {
                PassengerID = p.PaxIndex,
                PTC = p.OriginalPaxType,
                Individual = new IndividualType15
                {
                    NameTitle = p.NamePrefix,
                    GivenName = new String[] {p.FirstName},
                    Surname = p.LastName,
                    Birthdate = p.DateOfBirth.Value,
                    BirthdateSpecified = true
                },
                InfantRef = paxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
            }).ToArray()
        };
    }
}
