using System.Collections.Generic;
using System.Linq;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaNdcSession
    {
        /// <summary>
        /// Baggage allowances of a reply's DataLists, looked up by BaggageAllowanceID. With
        /// checkedOnly, only the allowances of the Checked category are kept.
        /// </summary>
        public class BaggageAllowanceExNdc
        {
            private readonly Dictionary<string, IBaggageAllowance> _byId = new();

            public BaggageAllowanceExNdc(IDataLists dataLists, bool checkedOnly)
            {
                foreach (var allowance in dataLists?.BaggageAllowanceList ?? [])
                {
                    if (allowance?.BaggageAllowanceID == null) continue;
                    if (checkedOnly && allowance.BaggageCategory != BaggageCategoryListType.Checked) continue;
                    _byId[allowance.BaggageAllowanceID] = allowance;
                }
            }

            /// <summary>
            /// The allowance with the given ID, or null when the DataLists have none.
            /// </summary>
            public IBaggageAllowance Find(string baggageAllowanceId) =>
                baggageAllowanceId != null && _byId.TryGetValue(baggageAllowanceId, out var allowance) ? allowance : null;
        }

        /// <summary>
        /// Builds every full-trip combination of offers: one dictionary per combination, keyed by
        /// origin-destination key, holding the offer that covers that leg. Legs are filled in the
        /// order of originDestinations, starting at odIndex; an offer covering several legs fills
        /// all of them at once, and is taken only when none of its legs is already filled.
        /// </summary>
        private static void CombineIntoFullOffersRecursively(
            AirShoppingRSOffersGroupAirlineOffersOffer[] offers,
            IOriginDestination[] originDestinations,
            Dictionary<string, AirShoppingRSOffersGroupAirlineOffersOffer> current,
            int odIndex,
            List<Dictionary<string, AirShoppingRSOffersGroupAirlineOffersOffer>> fullOffers)
        {
            current ??= new Dictionary<string, AirShoppingRSOffersGroupAirlineOffersOffer>();
            if (odIndex >= originDestinations.Length)
            {
                if (current.Count > 0) fullOffers.Add(new Dictionary<string, AirShoppingRSOffersGroupAirlineOffersOffer>(current));
                return;
            }

            var odKey = originDestinations[odIndex].OriginDestinationKey;
            if (current.ContainsKey(odKey))
            {
                // Already filled by an offer covering an earlier leg as well.
                CombineIntoFullOffersRecursively(offers, originDestinations, current, odIndex + 1, fullOffers);
                return;
            }

            foreach (var offer in offers ?? [])
            {
                var offerOdKeys = offer.FlightsOverview?.FlightRef?.Select(fr => fr.ODRef).Where(k => k != null).Distinct().ToArray() ?? [];
                if (!offerOdKeys.Contains(odKey) || offerOdKeys.Any(current.ContainsKey)) continue;

                foreach (var key in offerOdKeys) current[key] = offer;
                CombineIntoFullOffersRecursively(offers, originDestinations, current, odIndex + 1, fullOffers);
                foreach (var key in offerOdKeys) current.Remove(key);
            }
        }
    }
}
