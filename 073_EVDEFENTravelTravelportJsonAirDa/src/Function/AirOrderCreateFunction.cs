/*
 * Books an air order as a fixed chain of REST calls on one reservation workbench. The public entry
 * methods first turn the caller's passengers, contacts and offer identifiers into request bodies
 * and store them in instance fields. They then hand off to the base CallAsync. CallServiceAsync
 * opens a workbench, posts the stored travelers and offer selection to it and commits the
 * reservation, in that order. The stored request bodies are the only link between the two stages,
 * so they must be set before CallServiceAsync runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;
using Date = Microsoft.Kiota.Abstractions.Date;
using System.Net.Mime;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    /// <summary>
    /// Specialises the generic air function base for a reservation response wrapper with default
    /// query parameters.
    /// </summary>
    public class AirOrderCreateFunction : AirFunctionBase<ReservationResponseWrapper,DefaultQueryParameters, AirCreateAirSearchFunction.CallServiceParams>
    {
        private const int EnableCachingAndMaxOffersPerPage = 999;

        /// <summary>
        /// Body of the traveler-list post, set by either entry method and reset to null in its
        /// finally block.
        /// </summary>
        private TravelerListRequest _requestTravelers = null;
        /// <summary>
        /// Body of the offer-selection post that CallServiceAsync sends once the travelers are
        /// added.
        /// </summary>
        private OfferQueryBuildFromCatalogProductOfferings _requestOffer = null;
        /// <summary>
        /// Single-offer build request, filled only by AirOrderCreateAsync from the short offer ID
        /// and the one product ID.
        /// </summary>
        private OfferQueryBuildFromOffer _pricedOffer = null;
        /// <summary>
        /// Reprice request, filled only by AirOrderCreateAsync, carrying both halves of the offer
        /// ID and the price owner.
        /// </summary>
        private OfferQueryBuildFromOffers _pricedOffer_S = null;

        /// <summary>
        /// Registers under the name "CreateAirSearch" with the OrderCreate function type, sharing
        /// the given session with the base.
        /// </summary>
        public AirOrderCreateFunction(TravelportJsonAirSession session) : base("CreateAirSearch", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.OrderCreate, session)
        {
        }

        /// <summary>
        /// Runs four posts in sequence: create workbench, add travelers, add offer, commit. Every
        /// call after the first is addressed by the identifier returned from the first, so the
        /// order cannot change.
        /// </summary>
        protected override async Task<ReservationResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            var answer = await apiClient.Air.Book.Session.Reservationworkbench.PostAsync(new ReservationID(), requestConfiguration: requestConfiguration).ConfigureAwait(false);
            // Null when any level of the create response is missing; this value keys every later
            // request.
            var reservationIdResponse = answer?.ReservationResponse?.Reservation?.Identifier?.Value;

            //Get the travelers information for adding the passenger information to the reservation
            await Task.Delay(2000).ConfigureAwait(false); // Adding a small delay to the polling 
            // Sends the traveler list prepared by the entry method, after the two-second pause
            // above, to the workbench just created.
            var travelers = await apiClient.Air.Book.Traveler.Reservationworkbench[reservationIdResponse].Travelers.List.PostAsync(_requestTravelers, requestConfiguration: requestConfiguration).ConfigureAwait(false);

            // Adds the offer chosen from the catalog, using the selection body built by the entry
            // method.
            var offerCountWrapper = await apiClient.Air.Book.Airoffer.Reservationworkbench[reservationIdResponse].Offers.Buildfromcatalogproductofferings.PostAsync(_requestOffer, requestConfiguration: requestConfiguration).ConfigureAwait(false);

            // Commits the workbench as a reservation; this response is what the method returns.
            var tempRes = await apiClient.Air.Book.Reservation.Reservations[reservationIdResponse].PostAsync(new ReservationQueryCommitReservation(), requestConfiguration: rc =>
            {
                // The outer callback is typed for DefaultQueryParameters, so it is given a new
                // configuration holding this request's header collection. Only headers carry over,
                // not query parameters or options.
                requestConfiguration.Invoke(new RequestConfiguration<DefaultQueryParameters>
                {
                    Headers = rc.Headers
                });
            }).ConfigureAwait(false);

            return tempRes;
        }

        /// <summary>
        /// Order for one offer. The travelers and the offer bodies are stored in fields and then
        /// CallAsync is run; the seat, service, phone-less and other extra parameters are only
        /// passed through where shown below.
        /// </summary>
        public async Task<ReservationResponseWrapper> AirOrderCreateAsync(DataContext context,
        string priceResponseID, string priceOwner, string offerID, NdcOfferItemPaxes[] offerItemPaxes,
        GdsPassenger[] paxes, PhoneInfo[] phones, EmailInfo[] emails,
        NdcSeatAvailabilityResult.SeatOffer[] seats, string seatResponseID, string seatOfferID, string seatOwnerID,
        NdcServiceListResult.ServiceOffer[] serviceOffers, string serviceResponseID, string serviceOfferID, string serviceOwnerID,
        CancellationToken ct)
        {
            ReservationResponseWrapper? answer;

            try
            {
                // Every passenger becomes one traveler, and the whole passenger list is passed
                // along so infant links can be found.
                _requestTravelers = new TravelerListRequest { Traveler = paxes.Select(px => PrepareTraveler(px, phones, emails, paxes)).ToList() };

                // The offer ID may hold two pieces joined by '|'. For "A1|B2" the short ID is "A1"
                // and the long ID is "B2". For "A1" alone the long ID becomes "--".
                string[] offerIdParts = offerID.SplitToArray('|');
                string shorOfferID = offerIdParts[0];
                string longOfferID = offerIdParts.Length > 1 ? offerIdParts[1] : "--";

                string[] searchLegIDs = [shorOfferID];
                // Single throws unless exactly one offer item is given; its OfferItemID is the
                // only product.
                string[] searchProductIDs = [offerItemPaxes.Single().OfferItemID];
                if (searchLegIDs.Length != searchProductIDs.Length)
                    throw new ApplicationException("Number of Leg(s) doesn't match the number of Product(s) in AirOrderCreateAsync");

                {
                    // The price response ID names the catalog offerings. Each selection pairs the
                    // short offer ID with the product ID at the same index.
                    this._requestOffer = new OfferQueryBuildFromCatalogProductOfferings
                    {
                        Type = "OfferQueryBuildFromCatalogProductOfferings",
                        BuildFromCatalogProductOfferingsRequest = new BuildFromCatalogProductOfferingsRequestAir
                        {
                            Type = "BuildFromCatalogProductOfferingsRequestAir",
                            CatalogProductOfferingsIdentifier = new CatalogProductOfferingsIdentifier
                            {
                                Identifier = new Identifier
                                {
                                    Value = priceResponseID,
                                }
                            },
                            CatalogProductOfferingSelection = searchLegIDs.Select((_, i) => new CatalogProductOfferingSelection
                            {
                                CatalogProductOfferingIdentifier = new CatalogProductOfferingIdentifier
                                {
                                    Identifier = new Identifier
                                    {
                                        Value = shorOfferID
                                    }
                                },
                                ProductIdentifier = new List<ProductIdentifier>
                                {
                                    new ProductIdentifier
                                    {
                                        Identifier = new Identifier { Value = searchProductIDs[i] }
                                    }
                                }
                            }).ToList()
                        }
                    };


                    // Same leg and product, expressed as a build-from-offer query.
                    this._pricedOffer = new OfferQueryBuildFromOffer
                    {
                        Type = "OfferQueryBuildFromOffer",
                        BuildFromOffer = new BuildFromOffer()
                        {
                            Type = "BuildFromOffer",
                            OfferIdentifier = new OfferIdentifier
                            {
                                Identifier = new Identifier
                                {
                                    Value = searchLegIDs?.Single(),
                                }
                            },
                            ProductIdentifier = new List<ProductIdentifier>
                            {
                                new ProductIdentifier
                                {
                                    Identifier = new Identifier { Value = searchProductIDs.Single()}
                                }
                            }
                        },
                    };

                    // Here the short ID goes into Id, and the long ID is qualified by the price
                    // owner as its authority.
                    this._pricedOffer_S = new OfferQueryBuildFromOffers()
                    {
                        Type = "OfferQueryBuildFromOffers",
                        RepriceOffers = new List<RepriceOffers>()
                        {
                          new RepriceOffers()
                            {
                                Type = "RepriceOffers",
                                BuildFromOffer = new BuildFromOfferAir()
                                {
                                    Type = "BuildFromOfferAir",
                                    OfferIdentifier = new OfferIdentifier()
                                    {
                                        Id = shorOfferID,
                                        Identifier = new Identifier
                                        {
                                            Authority = priceOwner,
                                            Value = longOfferID,
                                        }
                                    },
                                    ProductIdentifier = new List<ProductIdentifier>()
                                    {
                                        new ProductIdentifier()
                                        {
                                            Identifier = new Identifier()
                                            {
                                                Value = searchProductIDs.Single()
                                            }
                                        }
                                    }
                                }
                            }
                        },
                    };
                }

                // The fields set above must be in place before this call, because CallServiceAsync
                // reads them.
                var result = await this.CallAsync(context, ct).ConfigureAwait(false);

                answer = result;
            }
            finally
            {
                // Only the traveler list is cleared; the offer bodies keep their last values until
                // the next call overwrites them.
                _requestTravelers = null;
            }


            return answer;
        }
        /// <summary>
        /// Multi-leg variant where both IDs are '|'-joined lists matched by position. It sets only
        /// the traveler and catalog-selection bodies.
        /// </summary>
        public async Task<ReservationResponseWrapper> AirOrderCreateFromSearchAsync(DataContext context,
        string priceResponseID, string priceOwner, string offerID, NdcOfferItemPaxes[] offerItemPaxes,
        GdsPassenger[] paxes, PhoneInfo[] phones, EmailInfo[] emails,
        NdcSeatAvailabilityResult.SeatOffer[] seats, string seatResponseID, string seatOfferID, string seatOwnerID,
        NdcServiceListResult.ServiceOffer[] serviceOffers, string serviceResponseID, string serviceOfferID, string serviceOwnerID,
        CancellationToken ct)
        {
            ReservationResponseWrapper? answer;

            try
            {
                _requestTravelers = new TravelerListRequest { Traveler = paxes.Select(px => PrepareTraveler(px, phones, emails, paxes)).ToList() };
                // Each piece of the offer ID is one leg, for example "L1|L2" gives two legs.
                string[] searchLegIDs = offerID.SplitToArray('|').ToArray();
                // The single offer item's ID is split the same way, one product per leg.
                string[] searchProductIDs = offerItemPaxes.Single().OfferItemID.SplitToArray('|').ToArray();
                // With "L1|L2" and "P1|P2" the counts match. With "L1|L2" and "P1" an
                // ApplicationException is thrown before any request body is built.
                if (searchLegIDs.Length != searchProductIDs.Length)
                    throw new ApplicationException("Number of Leg(s) doesn't match the number of Product(s) in AirOrderCreateAsync");

                {

                    // Builds one selection per leg, so "L1|L2" with "P1|P2" yields the pairs
                    // (L1,P1) and (L2,P2).
                    this._requestOffer = new OfferQueryBuildFromCatalogProductOfferings
                    {
                        Type = "OfferQueryBuildFromCatalogProductOfferings",
                        BuildFromCatalogProductOfferingsRequest = new BuildFromCatalogProductOfferingsRequestAir
                        {
                            Type = "BuildFromCatalogProductOfferingsRequestAir",
                            CatalogProductOfferingsIdentifier = new CatalogProductOfferingsIdentifier
                            {
                                Identifier = new Identifier
                                {
                                    Value = priceResponseID,
                                }
                            },
                            CatalogProductOfferingSelection = searchLegIDs.Select((_, i) => new CatalogProductOfferingSelection
                            {
                                CatalogProductOfferingIdentifier = new CatalogProductOfferingIdentifier
                                {
                                    Identifier = new Identifier
                                    {
                                        Value = searchLegIDs[i]
                                    }
                                },
                                ProductIdentifier = new List<ProductIdentifier>
                                {
                                    new ProductIdentifier
                                    {
                                        Identifier = new Identifier { Value = searchProductIDs[i] }
                                    }
                                }
                            }).ToList()
                        }
                    };
                }

                var result = await this.CallAsync(context, ct).ConfigureAwait(false);

                answer = result;
            }
            finally
            {
                // As in AirOrderCreateAsync, only the traveler list is reset here.
                _requestTravelers = null;
            }


            return answer;
        }

        /// <summary>
        /// Exposes the inner ReservationResponse as the common base response part of the wrapper.
        /// </summary>
        protected override BaseResponse? GetBaseResponse(ReservationResponseWrapper answer)
        {
            return answer.ReservationResponse;
        }

        /// <summary>
        /// Maps one passenger and the shared phone and email lists to a traveler. A contact is
        /// attached when it is not destroyed and either names this passenger in PaxRef or has a
        /// blank PaxRef, so blank-ref contacts go to every passenger.
        /// </summary>
        private Traveler PrepareTraveler(GdsPassenger px, PhoneInfo[] phones, EmailInfo[] emails, GdsPassenger[] paxes)
        {
            // Gender is a case-insensitive parse of Sex's text and falls back to Unisex when
            // PersonInfo is null or the text matches no value. Telephone Ids count from 1 within
            // each traveler's own filtered list, a missing Location gives the fixed city code
            // shown, and every phone is marked Home. AccompaniedByInfantInd is true when any
            // passenger's ParentIndex equals this PaxIndex: an adult with index "1" and an infant
            // whose ParentIndex is "1" set it for the adult.
            return new Traveler
            {
                Gender = Enum.TryParse<GenderEnum>(px.PersonInfo?.Sex.ToString() ?? string.Empty, true, out var gender) ? gender : GenderEnum.Unisex,
                BirthDate = px.DateOfBirth.HasValue ? new Date(px.DateOfBirth.Value) : null,
                PassengerTypeCode = px.PaxType,
                Id = px.PaxIndex,
                PersonName = new PersonNameDetail
                {
                    Type = "PersonNameDetail",
                    Prefix = px.NamePrefix,
                    Given = px.FirstName,
                    Surname = px.LastName,
                    Suffix = px.NameSuffix
                },
                Telephone = phones.Where(ph => !ph.IsDestroyed).Where(ph => ph.PaxRef == px.PaxIndex || string.IsNullOrWhiteSpace(ph.PaxRef)).Select((ph, i) => new Telephone
                {
                    Type = "Telephone",
                    PhoneNumber = ph.PhoneNumber,
                    Extension = null,
                    Id = $"{i + 1}",
                    CityCode = ph.Location != null ? ph.Location : "STO",
                    Role = Enum_TelephoneRole.Home,
                }).ToList(),
                Email = emails.Where(ph => !ph.IsDestroyed).Where(ph => ph.PaxRef == px.PaxIndex || string.IsNullOrWhiteSpace(ph.PaxRef))
                    .Select((e, i) => new Email { Value = e.Email }).ToList(),
                TravelDocument = new List<TravelDocument>()
                {
                     new TravelDocument()
                     {
                         // Exactly one passport entry is always sent, even when PersonInfo or its
                         // passport fields are null. Its birth date comes from
                         // PersonInfo.Birthday, not from DateOfBirth, and its birth country from
                         // the nationality code.
                         Type = "TravelDocument",
                         DocNumber = px.PersonInfo?.PassportNumber,
                         DocType = DocTypeCodeEnum.Passport,
                         ExpireDate = px.PersonInfo?.PassportExpireDate is not null ? new Date(px.PersonInfo.PassportExpireDate.Value) : null,
                         IssueCountry = px.PersonInfo?.PassportCountryCode,
                         BirthDate = px.PersonInfo?.Birthday is not null ? new Date(px.PersonInfo.Birthday.Value) : null,
                         BirthCountry = px.PersonInfo?.NationalityCountryCode,
                         Gender = Enum.TryParse<GenderEnum>(px.PersonInfo?.Sex.ToString() ?? string.Empty, true, out var gender2) ? gender2 : GenderEnum.Unisex,
                         PersonName = new PersonName() { Given = px.PersonInfo?.FirstName, Surname = px.PersonInfo?.FamilyName  }
                    }
                },
                AccompaniedByInfantInd = paxes.Any(inf => inf.ParentIndex == px.PaxIndex),
            };
        }

        /// <summary>
        /// Holds no data and has only a parameterless constructor.
        /// </summary>
        public class CallServiceParams
        {
            public CallServiceParams()
            {
            }
        }
    }
}
