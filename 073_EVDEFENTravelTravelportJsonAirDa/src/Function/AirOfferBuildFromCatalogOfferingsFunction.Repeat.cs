/*
 * Prices a chosen set of catalog product offerings from an earlier air shopping response and
 * returns the resulting offers. OfferBuildFromCatalogOfferingsAsync checks and splits the combined
 * offer, builds an OfferQueryBuildFromCatalogProductOfferings request and stores it in _request.
 * CallServiceAsync posts that stored request when CallAsync runs. The field is cleared in a
 * finally block, so each request lasts for one call only.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using Microsoft.Kiota.Abstractions; //RequestConfiguration, DefaultQueryParameters
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.TelvoniaModels.NDC161;
using System.Linq;
using BelbeRix;
using System.Collections.Generic;
using Microsoft.Kiota.Serialization.Json;
using Newtonsoft.Json;
using FenvaTo.RestClient;

using Offer = FenvaTo.RestClient.Models.Offer;
using Air = FenvaTo.RestClient.Air;
using Price = FenvaTo.RestClient.Air.Price;
using Pricing = FenvaTo.RestClient.Air.Price.Offers;
using Request = FenvaTo.RestClient.Air.Price.Offers.Pricefromcatalogproducts;
using FenvaTo.RestClient.Air.Price.Offers.Pricefromcatalogproducts;
using EVDEFEN.Travel.Model;
using FenvaTo.RestClient.Models;
using PaxTypeEnum = EVDEFEN.Travel.Telvonia.DataFabric.Gds.PaxTypeEnum;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirOfferBuildFromCatalogOfferingsFunction : AirFunctionBase<OfferListResponseWrapper, DefaultQueryParameters, AirCreateAirSearchFunction.CallServiceParams>
    {
        /// <summary>
        /// Request body that CallServiceAsync posts; it is assigned only inside
        /// OfferBuildFromCatalogOfferingsAsync and reset to null when that method ends.
        /// </summary>
        private OfferQueryBuildFromCatalogProductOfferings _request = null;
        public AirOfferBuildFromCatalogOfferingsFunction(TravelportJsonAirSession session)
            : base("OfferBuildFromCatalogOfferings", GdsFunctionTypeEnum.Book, session) 
        {}

        public async Task<OfferListResponseWrapper> CreateAirSearchAsync(DataContext context, CancellationToken ct)
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return (OfferListResponseWrapper)answer;
        }

        protected override async Task<OfferListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            var answer = await apiClient.Air.Price.Offers.Buildfromcatalogproductofferings.PostAsync(_request, requestConfiguration).ConfigureAwait(false);

            return answer;            
        }

        /// <summary>
        /// combiOffer must hold exactly one tuple. Item1 is a '|' separated list of catalog
        /// offering IDs. In Item3, every passenger entry must carry the same OfferItemID, a '|'
        /// separated list of product IDs with one ID per offering ID. withUpSell asks the service
        /// for up to ten upsell offers.
        /// </summary>
        public async Task<OfferListResponseWrapper> OfferBuildFromCatalogOfferingsAsync(DataContext context, string shoppingResponseID, (string, string, NdcOfferItemPaxes[])[] combiOffer, CancellationToken ct, bool withUpSell = false)
        {
            try
            {
                if (combiOffer.Length != 1) throw new ApplicationException("Juns ONE combiEffer expectied in OfferBuildFromCatalogOfferingsAsync");
                // Single cannot fail here, because the length check above has already ensured
                // exactly one element.
                var singleCombiOffer = combiOffer.Single();

                var tpOfferIDs = singleCombiOffer.Item1?.SplitToArray('|') ?? Array.Empty<string>();
                var distinctOfferItemIDs = singleCombiOffer.Item3?.Select(p => p.OfferItemID).Distinct().ToArray();
                // A null or empty Item3 is rejected as well: a null array makes the length null,
                // which is not equal to 1, and an empty array has no distinct ID.
                if (distinctOfferItemIDs?.Length != 1) throw new ApplicationException("All OfferItemPaxes.OfferItemID expected to be equal in OfferBuildFromCatalogOfferingsAsync");

                var singleOfferItemID = distinctOfferItemIDs.Single();
                var productIDs = singleOfferItemID.SplitToArray('|');

                // Offering IDs and product IDs are paired by position, so both lists must have the
                // same number of items.
                if (tpOfferIDs.Length != productIDs.Length) throw new ApplicationException("Quantity '|' separated items in OfferID expected to be equal to '|' separeated items in all the OfferItemPaxes.OfferItemID in OfferBuildFromCatalogOfferingsAsync");

                var catalogProductOfferingSelectionList = new List<FenvaTo.RestClient.Models.CatalogProductOfferingSelection>();
                // For example, Item1 "O1|O2" with OfferItemID "P1|P2" gives two selections, O1
                // with product P1 and O2 with product P2.
                for(int i = 0; i < tpOfferIDs.Length; i++)
                {
                    var catalogProductOfferingSelection = new FenvaTo.RestClient.Models.CatalogProductOfferingSelection()
                    {
                        CatalogProductOfferingIdentifier = new FenvaTo.RestClient.Models.CatalogProductOfferingIdentifier
                        {
                            Identifier = new Identifier { Value = tpOfferIDs[i] }
                        },
                        ProductIdentifier = new ()
                        {
                            new FenvaTo.RestClient.Models.ProductIdentifier
                            {
                                Identifier = new Identifier { Value = productIDs[i] }
                            }
                        }
                    };
                    catalogProductOfferingSelectionList.Add(catalogProductOfferingSelection);
                }

                // shoppingResponseID is sent as the identifier of the catalog product offerings
                // and is sent alongside the per-offering selections built above.
                var catalogProductOfferingsIdentifier = new FenvaTo.RestClient.Models.CatalogProductOfferingsIdentifier
                {
                    Identifier = new FenvaTo.RestClient.Models.Identifier
                    {
                        Value = shoppingResponseID
                    }
                };

                var buildFromCatalogProductOfferingsRequest = new BuildFromCatalogProductOfferingsRequestAir()
                {
                    Type = "BuildFromCatalogProductOfferingsRequestAir",
                    CatalogProductOfferingsIdentifier = catalogProductOfferingsIdentifier,
                    CatalogProductOfferingSelection = catalogProductOfferingSelectionList,
                };

                // The Type fields carry the names of their own request classes.
                _request = new OfferQueryBuildFromCatalogProductOfferings
                {
                    Type = "OfferQueryBuildFromCatalogProductOfferings",
                    MaxNumberOfUpsellsToReturn = withUpSell ? 10 : null,
                    BuildFromCatalogProductOfferingsRequest = buildFromCatalogProductOfferingsRequest
                };

                // CallServiceAsync posts _request, so the field has to be assigned before this
                // call.
                var answer = await CallAsync(context, ct).ConfigureAwait(false);

                return (OfferListResponseWrapper)answer;
            }
            finally
            {
                // Runs on success, on a service error and on the validation exceptions above, so
                // no built request is left over for a later call.
                _request = null;
            }
        }

        protected override BaseResponse GetBaseResponse(OfferListResponseWrapper answer)
            => answer.OfferListResponse;

        public class CallServiceParams
        {
            public CallServiceParams()
            { }
        }
    }
}
