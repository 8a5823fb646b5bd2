/*
 * Builds NDC order-change requests for an existing order and sends them: accepting a reshop offer,
 * adding or deleting seats and services, and adding a cash or card payment. Each of the three
 * request classes derives from NdcOrderChangeRQFunction and works the same way. A method fills
 * parts of the inherited _request.OrderChangeRQ (Query.Items, Query.Payments, DataLists,
 * AugmentationPoint), appends a PCC/order/sub-action suffix to FunctionName, then awaits
 * CallAsync, whose OrderViewRS it returns unchanged. Card payments load the card through
 * VCard.CardBase.Load and throw ApplicationException before any call when it is missing; the card
 * payment and the AugmentationPoint are then built by the inherited FillCardPayment and
 * FillCardAuthAugmentationPoint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    /// <summary>
    /// Accepts an offer returned by an earlier reshop, identified by its response ID, offer ID and
    /// offer item IDs, on the order this function was built for.
    /// </summary>
    public class NdcAcceptReshopFunction : NdcOrderChangeRQFunction
    {

        public NdcAcceptReshopFunction(TelvoniaSession session, GdsBooking book) : base(session, book)
        {
        }

        /// <summary>
        /// Simple accept: one offer holding exactly one offer item that all given passengers share,
        /// with no owner, passenger data list or payment. Query.Items is overwritten, so anything
        /// placed there before is lost.
        /// </summary>
        public async Task<OrderViewRS> NdcAcceptReshopAsync(DataContext context, string reshopResponseID, string offerID, string offerItemID, IEnumerable<GdsPassenger> paxes, CancellationToken ct)
        {
            // The suffix is appended to the FunctionName the base class already holds, with
            // Sub=Accept marking this overload.
            FunctionName += $" (PCC={session.CurrentPCC}, OrderID={OrderId}, Sub=Accept)";
            // A single OrderServicing entry carries the AcceptOffer; the request holds no Delete
            // part.
            _request.OrderChangeRQ.Query.Items = new object[]
                                                     {
                                                         new OrderChangeRQQueryOrderServicing
                                                         {
                                                             AcceptOffer = new OrderChangeRQQueryOrderServicingAcceptOffer
                                                             {
                                                                 Items = new object[]
                                                                     {
                                                                         new OrderRequestTypeOffer8
                                                                         {
                                                                             OfferID = offerID,
                                                                             ResponseID = reshopResponseID,
                                                                             OfferItem = new[]
                                                                             {
                                                                                 new OrderRequestTypeOfferOfferItem8()
                                                                                 {
                                                                                     // PassengerRefs joins the passengers' PaxIndex
                                                                                     // values with single spaces, so passengers with
                                                                                     // PaxIndex P1 and P2 give "P1 P2"; an empty paxes
                                                                                     // sequence gives an empty string.
                                                                                     OfferItemID   = offerItemID,
                                                                                     PassengerRefs = string.Join(' ', paxes.Select(p => p.PaxIndex).ToArray())
                                                                                 }
                                                                             }
                                                                         }
                                                                     }
                                                             }
                                                         }
                                                     };

            // The request is only sent here, after every part of it has been set.
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }
        
        /// <summary>
        /// Full accept: several offer items, each with its own passengers, an optional passenger
        /// data list, and an optional payment that is cash or card depending on cardId. withPayment
        /// and zeroPaymentTrick pick one of three payment shapes: a real amount tied to the offer,
        /// a zero cash or card payment, or none.
        /// </summary>
        public async Task<OrderViewRS> NdcAcceptReshopAsync(DataContext context,
                                                         string reshopResponseID, string offerOwner,
                                                         string offerID,
                                                         OfferItemPaxes[] orderItemPaxes, GdsPassenger[] gdsPaxes, CancellationToken ct,
                                                         MoneyValue withPayment = null, bool zeroPaymentTrick = false, string cardId = null, Auth3DData data3D = null)
        {
            // Both inherited flags are set to false for this accept call, whatever their values
            // were before it.
            InGdsTimeoutWorkAround = false;
            NeedToCheck            = false;
            // The expression reduces to withPayment != null || zeroPaymentTrick. For example,
            // withPayment null with zeroPaymentTrick true gives "+FOP", and both unset gives "
            // without FOP".
            var    withFop   = withPayment != null && ! zeroPaymentTrick || zeroPaymentTrick;
            string fopSuffix = withFop ? "+FOP" : " without FOP";

            // Val appears only when withPayment is given, so a zero-payment accept without an
            // amount is logged as "Sub=ACCEPT+FOP" with no value.
            FunctionName += withPayment != null
                                ? $" (PCC={session.CurrentPCC}, OrderID={OrderId}, Sub=ACCEPT{fopSuffix}, Val={withPayment.ToString()})"
                                : $" (PCC={session.CurrentPCC}, OrderID={OrderId}, Sub=ACCEPT{fopSuffix})";

            _request.OrderChangeRQ.Query.Items = new object[]
                                                 {
                                                     new OrderChangeRQQueryOrderServicing
                                                     {
                                                         AcceptOffer = new OrderChangeRQQueryOrderServicingAcceptOffer
                                                                       {
                                                                           Items = new object[]
                                                                                   {
                                                                                       new OrderRequestTypeOffer8
                                                                                       {
                                                                                           // Owner is set here, unlike the simple overload.
                                                                                           // OfferItem has one entry per OfferItemPaxes, each
                                                                                           // with its own PaxRefs joined by spaces, so
                                                                                           // {OfferItemID "I1", PaxRefs ["P1","P2"]} becomes
                                                                                           // "P1 P2" for I1.
                                                                                           OfferID   = offerID,
                                                                                           Owner     = offerOwner,
                                                                                           ResponseID = reshopResponseID,
                                                                                           OfferItem = orderItemPaxes.Select(oip => new OrderRequestTypeOfferOfferItem8()
                                                                                                                                     {
                                                                                                                                         OfferItemID   = oip.OfferItemID,
                                                                                                                                         PassengerRefs = string.Join(' ', oip.PaxRefs)
                                                                                                                                     }).ToArray()
                                                                                       }
                                                                                   }
                                                                       }
                                                     }
                                                 };

            // When gdsPaxes is null, DataLists is not touched and keeps whatever the request
            // already held.
            if (gdsPaxes != null)
            {
                // Each passenger becomes a PassengerType5 keyed by PaxIndex and typed by
                // OriginalPaxType. Birthdate reads DateOfBirth.Value, so every passenger here
                // needs a date of birth. InfantRef points to the first INF passenger whose
                // ParentIndex equals this passenger's PaxIndex, and stays null when there is none.
                _request.OrderChangeRQ.DataLists = new OrderChangeRQDataLists
                                                   {
                                                       PassengerList = gdsPaxes.Select(p => new PassengerType5
                                                                                            {
                                                                                                PassengerID = p.PaxIndex,
                                                                                                PTC         = p.OriginalPaxType,
                                                                                                Individual = new IndividualType5
                                                                                                             {
                                                                                                                 NameTitle   = p.NamePrefix,
                                                                                                                 GivenName   = new[] { p.FirstName },
                                                                                                                 Surname     = p.LastName,
                                                                                                                 Birthdate   = p.DateOfBirth.Value,
                                                                                                                 BirthdateSpecified = true
                                                                                                             },
                                                                                                InfantRef = gdsPaxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
                                                                                            }).ToArray()
                                                   };
            }

            // Real payment: an amount is given and the zero-payment mode is off. With
            // zeroPaymentTrick true, a given withPayment is not used for a cash payment and goes
            // only into the card branch below.
            if (withPayment != null && ! zeroPaymentTrick)
            {
                // A null cardId means a cash form of payment; otherwise the stored card is used.
                if (cardId == null)
                    _request.OrderChangeRQ.Query.Payments = new[]
                                                            {
                                                                new OrderChangeRQQueryPayment
                                                                {
                                                                    // Cash is sent as type "CA" with the cash indicator
                                                                    // set. A null Amount inside withPayment becomes 0
                                                                    // through GetValueOrDefault, while the currency code
                                                                    // is still taken from withPayment.
                                                                    Type = "CA",
                                                                    Method = new OrderPaymentFormTypeMethod8
                                                                             {
                                                                                 Item = new Cash8
                                                                                        {
                                                                                            CashInd          = true,
                                                                                            CashIndSpecified = true
                                                                                        }
                                                                             },
                                                                    Offers = new OrderChangeRQQueryPaymentOffer[]
                                                                             {
                                                                                 new OrderChangeRQQueryPaymentOffer
                                                                                 {
                                                                                     // The payment references the same offer, owner and
                                                                                     // reshop response as the AcceptOffer, so it applies
                                                                                     // to exactly the offer being accepted.
                                                                                     OfferID    = offerID,
                                                                                     Owner      = offerOwner,
                                                                                     ResponseID = reshopResponseID,
                                                                                 }
                                                                             },
                                                                    Amount = new SimpleCurrencyPriceType8
                                                                             {
                                                                                 Code  = withPayment.Currency,
                                                                                 Value = withPayment.Amount.GetValueOrDefault()
                                                                             }
                                                                }
                                                            };
                else
                {
                    // A missing card stops the accept with ApplicationException before anything is
                    // sent.
                    var card = VCard.CardBase.Load(context, cardId);
                    if (card == null)
                        throw new ApplicationException("Payment Card with ID " + cardId + " not found");

                    // FillCardPayment builds the card payment with no order item IDs. Its first
                    // element then gets the offer reference, which replaces whatever Offers it
                    // held, so this step needs the returned array to have at least one element.
                    _request.OrderChangeRQ.Query.Payments                      = FillCardPayment(withPayment, null, card);
                    _request.OrderChangeRQ.Query.Payments[0].Offers = new OrderChangeRQQueryPaymentOffer[]
                                                                      {
                                                                          new OrderChangeRQQueryPaymentOffer
                                                                          {
                                                                              OfferID    = offerID,
                                                                              Owner      = offerOwner,
                                                                              ResponseID = reshopResponseID,
                                                                          }
                                                                      };

                    // An AugmentationPoint that is already present is kept; the card
                    // authentication data is added only when the slot is empty.
                    if (_request.OrderChangeRQ.AugmentationPoint == null)
                        _request.OrderChangeRQ.AugmentationPoint = FillCardAuthAugmentationPoint(data3D, card);
                }
            }
            else
            {
                // Zero-payment mode: a form of payment is sent even when no real amount is
                // charged.
                if (zeroPaymentTrick)
                {
                    if (cardId == null)
                        _request.OrderChangeRQ.Query.Payments = new[]
                                                                {
                                                                    new OrderChangeRQQueryPayment
                                                                    {
                                                                        // Zero cash payment: Value is 0 with no currency
                                                                        // code and no Offers reference, unlike the real cash
                                                                        // payment above.
                                                                        Type = "CA",
                                                                        Method = new OrderPaymentFormTypeMethod8
                                                                                 {
                                                                                     Item = new Cash8
                                                                                            {
                                                                                                CashInd          = true,
                                                                                                CashIndSpecified = true
                                                                                            }
                                                                                 },
                                                                        Amount = new SimpleCurrencyPriceType8
                                                                                 {
                                                                                     Value = 0
                                                                                 }
                                                                    }
                                                                };
                    else
                    {
                        // Same card lookup and failure rule as the real card payment.
                        var card = VCard.CardBase.Load(context, cardId);
                        if (card == null)
                            throw new ApplicationException("Payment Card with ID " + cardId + " not found");

                        // withPayment is passed as given, possibly null, and no Offers reference
                        // is attached to the card payment in this mode.
                        _request.OrderChangeRQ.Query.Payments = FillCardPayment(withPayment, null, card);

                        // As above, an existing AugmentationPoint wins over a new one.
                        if (_request.OrderChangeRQ.AugmentationPoint == null)
                            _request.OrderChangeRQ.AugmentationPoint = FillCardAuthAugmentationPoint(data3D, card);
                    }
                }
            }

            // When neither an amount nor zero-payment mode is given, Query.Payments is left as it
            // was and the accept goes out without a form of payment set here.
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }
        
        /// <summary>
        /// One offer item to accept, paired with the passenger references it applies to.
        /// </summary>
        public class OfferItemPaxes
        {
            public string   OfferItemID { get; set; }
            /// <summary>
            /// Joined with single spaces into PassengerRefs; this must be non-null, because
            /// string.Join throws on a null array.
            /// </summary>
            public string[] PaxRefs     { get; set; }
        }
    }
    
    /// <summary>
    /// Changes the ancillaries on an order in one request: existing seats and services are deleted
    /// by tattoo, and new seat and service offers are accepted.
    /// </summary>
    public class NdcAddAndDeleteOrderItems : NdcOrderChangeRQFunction
    {
        public NdcAddAndDeleteOrderItems(TelvoniaSession session, GdsBooking book) : base(session, book)
        {
        }

        /// <summary>
        /// Seat and service changes are combined into one order change. Seats and services each
        /// have their own response, offer and owner IDs, because each comes from its own earlier
        /// availability or list response.
        /// </summary>
        public async Task<OrderViewRS> NdcChangeServicesAndSeatsAsync(DataContext context, 
                                                                      GdsReservedSeat[] seatsToDelete, 
                                                                      string seatResponseID, string seatOfferID, string seatOwnerID,
                                                                      NdcSeatAvailabilityResult.SeatOffer[] seatsToAdd,
                                            
                                                                      GdsOptionalService[] servicesToDelete,
                                                                      string serviceResponseID, string serviceOfferID, string serviceOwnerID,
                                                                      NdcServiceListResult.ServiceOffer[] servicesToAdd,
                                                                      GdsPassenger[] paxes,
                                                                      CancellationToken ct)
        {
            // Builds the Sub label from what is actually changing. For example, a deleted service
            // plus an added seat gives ", Sub=SERVICES+SEATS", seats alone give ", Sub=SEATS", and
            // nothing to change leaves the label empty.
            var subject = "";
            if (servicesToDelete?.Length  > 0 || servicesToAdd?.Length > 0)
                subject += "SERVICES";

            if (seatsToDelete?.Length  > 0 || seatsToAdd?.Length > 0)
            {
                if (! subject.IsEmpty()) subject += "+";
                subject += "SEATS";
            }

            // The ", Sub=" prefix is added only when there is a label, so an empty change logs
            // just PCC and OrderID.
            if (! subject.IsEmpty()) subject = ", Sub=" + subject; 
            
            FunctionName += $" (PCC={session.CurrentPCC}, OrderID={OrderId}{subject})";

            // The delete list collects order item tattoos to remove, and the accept list collects
            // one offer per kind of item to add.
            var deleteList = new List<string>();
            var acceptOfferList = new List<object>();

            // Seat tattoos are added first and service tattoos after them; null or empty arrays
            // add nothing.
            if (seatsToDelete?.Length > 0)    deleteList.AddRange(seatsToDelete.Select(s => s.SeatTattoo).ToArray());
            if (servicesToDelete?.Length > 0) deleteList.AddRange(servicesToDelete.Select(s => s.Tattoo).ToArray());
            
            // Fills Query.Items from both lists, leaving it untouched when there is nothing to
            // accept or delete.
            PrepareDeleteAndAddRequest(seatResponseID, seatOfferID, seatOwnerID, seatsToAdd, serviceResponseID, serviceOfferID, serviceOwnerID, servicesToAdd, paxes, deleteList, acceptOfferList);
            // The passenger list is always replaced here, so paxes must be non-null; Select on a
            // null array throws before the call is made.
            FullPaxList(paxes);

            // Sends the combined change and returns the order view as received.
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }

        /// <summary>
        /// Delete-only variant: removes order items by tattoo without adding anything and without
        /// sending a passenger list.
        /// </summary>
        public async Task<OrderViewRS> NdcChangeDeleteServicesAndSeatsAsync(DataContext context, string[] serviceTattoosToDelete, CancellationToken ct)
        {
            // The label is fixed, even though the tattoos may belong to seats as well as services.
            var subject = "DEL SERVICES";

            subject = ", Sub=" + subject;
            
            FunctionName += $" (PCC={session.CurrentPCC}, OrderID={OrderId}{subject})";

            var deleteList = new List<string>();

            // A null array is treated like an empty one, and then Query.Items is not set by this
            // method.
            if (serviceTattoosToDelete != null) deleteList.AddRange(serviceTattoosToDelete);
            
            // All add-side arguments are null, including the accept list, so only the Delete part
            // can be filled.
            PrepareDeleteAndAddRequest(null, null, null, null, null, null, null, null, null, deleteList, null);

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }


        /// <summary>
        /// Shared request builder for both change methods. The accept list it receives is filled in
        /// place, and at most two offers are added to it, seats first and then services.
        /// </summary>
        void PrepareDeleteAndAddRequest(
                                        string seatResponseID, string seatOfferID, string seatOwnerID, NdcSeatAvailabilityResult.SeatOffer[] seatsToAdd,
                                        string serviceResponseID, string serviceOfferID, string serviceOwnerID, NdcServiceListResult.ServiceOffer[] servicesToAdd,
                                        GdsPassenger[] paxes,
                                        List<string> deleteList, List<object> acceptOfferList)
        {
            // All seats to add go into one offer under the seat response, offer and owner IDs.
            // Each item carries its passenger tattoo and a seat selection whose row number is sent
            // as text, so row 12 column "C" becomes Row "12", Column "C".
            if(seatsToAdd?.Length > 0)
                acceptOfferList.Add(new OrderRequestTypeOffer8
                                    {
                                        ResponseID = seatResponseID,
                                        Owner      = seatOwnerID,
                                        OfferID    = seatOfferID,
                                        OfferItem  = seatsToAdd.Select(ofi => new OrderRequestTypeOfferOfferItem8
                                                                              {
                                                                                  OfferItemID   = ofi.OfferItemID,
                                                                                  PassengerRefs = ofi.PassengerTattoo,
                                                                                  SeatSelection = new OrderRequestTypeOfferOfferItemSeatSelection8
                                                                                                  {
                                                                                                      Row    = ofi.Seat.Row.ToString(),
                                                                                                      Column = ofi.Seat.Column
                                                                                                  },
                                                                              }).ToArray()
                                    });

            // Services go into a second offer with their own IDs, one item per service with its
            // passenger tattoo and no seat selection.
            if (servicesToAdd?.Length > 0)
                acceptOfferList.Add(new OrderRequestTypeOffer8
                                    {
                                        ResponseID = serviceResponseID,
                                        Owner      = serviceOwnerID,
                                        OfferID    = serviceOfferID,
                                        OfferItem  = servicesToAdd.Select(ofi => new OrderRequestTypeOfferOfferItem8
                                                                                  {
                                                                                      OfferItemID   = ofi.OfferItemID,
                                                                                      PassengerRefs = ofi.PassengerTattoo
                                                                                  }).ToArray()
                                    });
            
            // The request is changed only when there is something to accept or to delete, so a
            // call with neither keeps any Query.Items set earlier.
            if(acceptOfferList != null && acceptOfferList.Count() > 0 || deleteList != null && deleteList.Count() > 0)
            {
                _request.OrderChangeRQ.Query.Items = new object[]
                                                     {
                                                         new OrderChangeRQQueryOrderServicing
                                                         {
                                                             // Each part is sent only when it has entries:
                                                             // AcceptOffer is null when no offers were built, and
                                                             // Delete is null when no tattoos were given. Delete
                                                             // reads deleteList directly, which relies on both
                                                             // callers passing a non-null list.
                                                             AcceptOffer = (acceptOfferList == null || acceptOfferList.Count() <= 0) ? null :
                                                                               new OrderChangeRQQueryOrderServicingAcceptOffer
                                                                               {
                                                                                   Items = acceptOfferList.ToArray()
                                                                               },
                                                             Delete = deleteList.Count() > 0 ? deleteList.ToArray() : null
                                                         }
                                                     };
            }
        }
        
        /// <summary>
        /// This version omits NameTitle, unlike the accept request. It has the same infant
        /// linking and required-birthdate rules.
        /// </summary>
        private void FullPaxList(GdsPassenger[] paxes)
        {
            // The whole DataLists object is replaced, not merged, so any other data lists set
            // before are dropped.
            _request.OrderChangeRQ.DataLists = new OrderChangeRQDataLists
                                               {
                                                   PassengerList = paxes.Select(p => new PassengerType5
                                                                                   {
                                                                                       PassengerID = p.PaxIndex,
                                                                                       PTC         = p.OriginalPaxType,
                                                                                       Individual = new IndividualType5
                                                                                                    {
                                                                                                        GivenName   = new[] { p.FirstName },
                                                                                                        Surname     = p.LastName,
                                                                                                        Birthdate   = p.DateOfBirth.Value,
                                                                                                        BirthdateSpecified = true
                                                                                                    },
                                                                                       InfantRef  = paxes.FirstOrDefault(pp => pp.OriginalPaxType == "INF" && pp.ParentIndex == p.PaxIndex)?.PaxIndex
                                                                                   }).ToArray()
                                               };
        }
    }

    /// <summary>
    /// Adds a form of payment to an existing order, either cash or a stored card, optionally
    /// limited to given order items.
    /// </summary>
    public class NdcAddPaymentFunction : NdcOrderChangeRQFunction
    {
        public NdcAddPaymentFunction(TelvoniaSession session, GdsBooking book) : base(session, book)
        {
        }
        
        /// <summary>
        /// Convenience overload that pays without restricting the payment to specific order items.
        /// </summary>
        public Task<OrderViewRS> NdcOrderChangeAddCashPaymentAsync(DataContext context, MoneyValue value, CancellationToken ct, string cardId = null, Auth3DData data3D = null)
        {
            return NdcOrderChangeAddCashPaymentAsync(context, value, null, ct, cardId, data3D);
        }

        /// <summary>
        /// pqTattoos, when given, restricts the payment to the order items named by their first
        /// segment. The value may be null, which sends an empty amount for cash.
        /// </summary>
        public async Task<OrderViewRS> NdcOrderChangeAddCashPaymentAsync(DataContext     context,
                                                                         MoneyValue      value,
                                                                         string[]        pqTattoos,
                                                                         CancellationToken ct, 
                                                                         string cardId = null, Auth3DData data3D = null)
        {
            // Val is logged only when a value is given.
            if(value != null)
                FunctionName += $" (PCC={session.CurrentPCC}, OrderID={OrderId}, Sub=FOP, Val={value.ToString()})";
            else
                FunctionName += $" (PCC={session.CurrentPCC}, OrderID={OrderId}, Sub=FOP)";


            // A null pqTattoos stays null and is passed on as such, so the payment carries no
            // OrderItemID list.
            if (pqTattoos != null)
            {
                var orderItemIDList = new List<string>();

                foreach (var i in pqTattoos)
                {
                    // The first piece of each tattoo is taken as the order item ID, following the
                    // 'OrderItemID|PaxType' pattern named in the error.
                    var tattooSplitted = i.SplitToArray('|');
                    // A tattoo with more than two pieces stops the whole payment before any
                    // request is sent.
                    if(tattooSplitted.Length < 1 || tattooSplitted.Length > 2 )
                        throw new ApplicationException($"PQ tattoo '{i}' does not match the pattern 'OrderItemID|PaxType'");
                    
                    orderItemIDList.Add(tattooSplitted[0]);
                }
                // Several passenger types on the same order item collapse to one ID. For example,
                // tattoos whose first piece is "A1" for ADT and for CHD, plus "B2", give
                // ["A1","B2"].
                pqTattoos = orderItemIDList.Distinct().ToArray();
            }

            // As in the accept flow, a null cardId means cash and anything else means a stored
            // card.
            if (cardId == null)
                _request.OrderChangeRQ.Query.Payments = new[]
                                                        {
                                                            new OrderChangeRQQueryPayment
                                                            {
                                                                // Cash payment of type "CA" for the given order
                                                                // items. With value null the amount element is sent
                                                                // empty, and a null Amount inside value becomes 0.
                                                                Type = "CA",
                                                                Method = new OrderPaymentFormTypeMethod8
                                                                         {
                                                                             Item = new Cash8
                                                                                    {
                                                                                        CashInd = true,
                                                                                        CashIndSpecified = true
                                                                                    }
                                                                         },
                                                                OrderItemID = pqTattoos,
                                                                Amount = value == null
                                                                             ? new SimpleCurrencyPriceType8()
                                                                             : new SimpleCurrencyPriceType8
                                                                               {
                                                                                   Code = value.Currency,
                                                                                   Value = value.Amount.GetValueOrDefault()
                                                                               }
                                                            }
                                                        };
            else
            {
                // A card ID that does not resolve throws ApplicationException, and nothing is
                // sent.
                var card = VCard.CardBase.Load(context, cardId);
                if (card == null) 
                    throw new ApplicationException("Payment Card with ID " + cardId + " not found");

                // The card payment is built by the inherited FillCardPayment, with the
                // deduplicated order item IDs passed along.
                _request.OrderChangeRQ.Query.Payments = FillCardPayment(value, pqTattoos, card);

                // Card authentication data is added only when no AugmentationPoint is present yet.
                if (_request.OrderChangeRQ.AugmentationPoint == null)
                    _request.OrderChangeRQ.AugmentationPoint = FillCardAuthAugmentationPoint(data3D, card);
            }

            // Sends the payment request and returns the order view as received.
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }
    }

    /// <summary>
    /// Carries the card-authentication values that callers pass as data3D; in these files it is
    /// only handed on to FillCardAuthAugmentationPoint together with the loaded card.
    /// </summary>
    public class Auth3DData
    {
        public string AuthenticationMerchantName { get; set; }
        public string AuthenticationValue { get; set; }
        public string AuthenticationTokenValue { get; set; }
        public string DirectoryServerTrxID { get; set; }
    }

}
