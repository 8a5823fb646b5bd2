/*
 * Builds priced offers from catalog offerings returned by an earlier shopping response.
 * OfferBuildFromCatalogOfferingsAsync validates the single combined offer and pairs its
 * '|'-separated offer IDs with product IDs. It then stores the assembled query in _request and
 * runs the base CallAsync, and CallServiceAsync posts _request as the body. _request lives only
 * for the duration of that call and is cleared afterwards. CreateAirSearchAsync runs CallAsync
 * without building a request, so it sends whatever _request holds at that moment.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirOfferBuildFromCatalogOfferingsFunction : AirFunctionBase<OfferListResponseWrapper,
    DefaultQueryParameters, AirCreateAirSearchFunction.CallServiceParams>
{
    /// <summary>
    /// Built by OfferBuildFromCatalogOfferingsAsync and read by CallServiceAsync; null outside that
    /// call.
    /// </summary>
    private OfferQueryBuildFromCatalogProductOfferings _request = null!;

    public AirOfferBuildFromCatalogOfferingsFunction(TravelportJsonAirSession session)
        : base("OfferBuildFromCatalogOfferings", GdsFunctionTypeEnum.GetData, session)
    {
    }

    public async Task<OfferListResponseWrapper> CreateAirSearchAsync(DataContext context, CancellationToken ct)
    {
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return answer;
    }

    protected override async Task<OfferListResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient,
        Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration)
    {
        var answer = await apiClient.Air.Price.Offers.Buildfromcatalogproductofferings.PostAsync(_request,
            requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    public async Task<OfferListResponseWrapper> OfferBuildFromCatalogOfferingsAsync(DataContext context,
        string shoppingResponseID,
        (string OfferId, string OfferItemId, INdcOfferItemPaxes[] Paxies)[] combiOffer,
        CancellationToken ct, bool withUpSell = false)
    {
        // Exactly one combined offer is accepted; any other count, including zero, throws before
        // any request is built.
        if (combiOffer.Length != 1)
            throw new ApplicationException("Juns ONE combiEffer expectied in OfferBuildFromCatalogOfferingsAsync");
        var singleCombiOffer = combiOffer.Single();
        // A null OfferId becomes an empty array instead of failing here.
        var tpOfferIDs = singleCombiOffer.OfferId?.SplitToArray('|') ?? [];
        var distinctOfferItemIDs = singleCombiOffer.Paxies?.Select(p => p.OfferItemID).Distinct().ToArray();
        // Every passenger entry must carry the same OfferItemID; zero or several distinct IDs
        // throw, and so does a null Paxies array because it leaves the result null.
        if (distinctOfferItemIDs?.Length != 1)
            throw new ApplicationException(
                "All OfferItemPaxes.OfferItemID expected to be equal in OfferBuildFromCatalogOfferingsAsync");
        var singleOfferItemID = distinctOfferItemIDs.Single();
        var productIDs = singleOfferItemID.SplitToArray('|');
        // The two split lists are matched by position, so their lengths must agree. For example,
        // OfferId pieces [A, B] with OfferItemID pieces [X, Y] give two selections, A with X and B
        // with Y, while [A, B] with [X] throws.
        if (tpOfferIDs.Length != productIDs.Length)
            throw new ApplicationException(
                "Quantity '|' separated items in OfferID expected to be equal to '|' separeated items in all the OfferItemPaxes.OfferItemID in OfferBuildFromCatalogOfferingsAsync");
        var catalogProductOfferingSelectionList = new List<CatalogProductOfferingSelection>();
        for (var i = 0; i < tpOfferIDs.Length; i++)
        {
            var catalogProductOfferingSelection = new CatalogProductOfferingSelection
            {
                CatalogProductOfferingIdentifier = new CatalogProductOfferingIdentifier
                {
                    Identifier = new Identifier
                    {
                        Value = tpOfferIDs[i]
                    }
                },
                ProductIdentifier = new List<ProductIdentifier>
                {
                    new()
                    {
                        Identifier = new Identifier
                        {
                            Value = productIDs[i]
                        }
                    }
                }
            };
            catalogProductOfferingSelectionList.Add(catalogProductOfferingSelection);
        }

        // The shopping response ID goes into the catalog identifier shared by all selections.
        var catalogProductOfferingsIdentifier = new CatalogProductOfferingsIdentifier
        {
            Identifier = new Identifier
            {
                Value = shoppingResponseID
            }
        };
        var buildFromCatalogProductOfferingsRequest = new BuildFromCatalogProductOfferingsRequestAir
        {
            Type = "BuildFromCatalogProductOfferingsRequestAir",
            CatalogProductOfferingsIdentifier = catalogProductOfferingsIdentifier,
            CatalogProductOfferingSelection = catalogProductOfferingSelectionList
        };

        // Up to 10 upsells are requested only when withUpSell is true; otherwise the field stays
        // null.
        _request = new OfferQueryBuildFromCatalogProductOfferings
        {
            Type = "OfferQueryBuildFromCatalogProductOfferings",
            MaxNumberOfUpsellsToReturn = withUpSell ? 10 : null,
            BuildFromCatalogProductOfferingsRequest = buildFromCatalogProductOfferingsRequest
        };
        try
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }
        finally
        {
            // Cleared even on failure so no leftover query remains on the instance.
            _request = null!;
        }
    }

    protected override BaseResponse? GetBaseResponse(OfferListResponseWrapper? answer)
    {
        return answer.OfferListResponse;
    }

    public class CallServiceParams
    {
    }
}
