/*
 * Builds a booking optimization report object from a booking, its optimization data and its scheme
 * instances. The private constructor leaves CreateAsync as the way to get an instance. CreateAsync
 * runs the base InitializeAsync, then copies sync state and passenger counts from the booking, and
 * turns cost increases into profits by negating them. It also fills price arrays for the original,
 * scheme-start, current and lowest prices. Those arrays cover one pax type chosen by
 * GetPaxWithPrices, and ReOrderPrices then permutes them so their currencies follow the order of
 * the original base fares. Last, it loads cost changes, issuing carriers and the run and complete
 * permissions, which come from the first scheme instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.Carriers.Data;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Travel.Services.Tickets.Data;

namespace EVDEFEN.Web.Services.Booking.Data
{
    /// <summary>
    /// Represents the Booking optimization report data.
    /// </summary>
    public class BookingOptimizationDto : BookingOptimizationBriefDto
    {
        /// <summary>
        /// Copied from the optimization data, and stays 0 when there is none.
        /// </summary>
        public int RebookToCheaperTryCount { get; set; } = 0;

        public int RebookToCheaperSuccessCount { get; set; } = 0;

        /// <summary>
        /// Negated amount of the service increase, so a cost drop of 40 shows as 40. It stays null
        /// when there is no optimization data or no service increase.
        /// </summary>
        public decimal? ServiceIncreaseAmount { get; set; } = null;

        public decimal? NonServiceIncreaseAmount { get; set; } = null;

        /// <summary>
        /// Each profit value below is the negation of the matching increase in the optimization
        /// data.
        /// </summary>
        public MoneyValue EmailProfit { get; set; }

        public DateTime? EmailProfitDate { get; set; }

        public MoneyValue StartProfit { get; set; }

        public MoneyValue Profit { get; set; }

        public MoneyValue PotentialProfit { get; set; }

        /// <summary>
        /// Set only inside CreateAsync. It is MoneyValue.Empty when the service increase is null or
        /// zero, and otherwise the negated increase.
        /// </summary>
        public MoneyValue ServiceProfit { get; private set; }

        public MoneyValue NonServiceProfit { get; private set; }

        /// <summary>
        /// Pax type whose prices fill every *Atd array. It is the first of ADT, CHD, INF and GRP
        /// that has a non-zero price, or an empty string if none does.
        /// </summary>
        public string PaxType { get; private set; }

        /// <summary>
        /// Counts the booking's passengers for one original pax type. CreateAsync fills it from the
        /// booking's passenger list.
        /// </summary>
        public struct PaxGroup
        {
            public string PaxType;
            public int Count;
        }

        /// <summary>
        /// Every *Atd array holds one entry per price quote of PaxType, in quote order. When a part
        /// is missing, the entry is MoneyValue.Empty. After ReOrderPrices, the base, equiv and
        /// taxes arrays of each price set follow the currency order of OriginalPriceBaseAtd.
        /// </summary>
        public MoneyValue[] OriginalPriceBaseAtd { get; set; }

        public MoneyValue[] OriginalPriceEquivAtd { get; set; }

        public MoneyValue[] OriginalPriceTaxesAtd { get; set; }

        public MoneyValue[] OriginalPriceTotalAtd { get; set; }

        /// <summary>
        /// Computed by GdsPqHelper.GrandTotal from all original quotes, not only those of PaxType.
        /// </summary>
        public MoneyValue OriginalPriceTotal { get; set; }

        public MoneyValue[] PriceAtSchemeStartBaseAtd { get; set; }

        public MoneyValue[] PriceAtSchemeStartEquivAtd { get; set; }

        public MoneyValue[] PriceAtSchemeStartTaxesAtd { get; set; }

        public MoneyValue[] PriceAtSchemeStartTotalAtd { get; set; }

        public MoneyValue PriceAtSchemeStartTotlal { get; set; }

        public MoneyValue[] CurrentPriceBaseAtd { get; set; }

        public MoneyValue[] CurrentPriceEquivAtd { get; set; }

        public MoneyValue[] CurrentPriceTaxesAtd { get; set; }

        public MoneyValue[] CurrentPriceTotalAtd { get; set; }

        public MoneyValue CurrentPriceTotal { get; set; }

        /// <summary>
        /// CreateAsync sets this to MoneyValue.Empty whenever optimization data exists.
        /// </summary>
        public MoneyValue CurrentPriceSmartTotal { get; set; }

        public MoneyValue[] LowestPossiblePriceBaseAtd { get; set; }

        public MoneyValue[] LowestPossiblePriceEquivAtd { get; set; }

        public MoneyValue[] LowestPossiblePriceTaxesAtd { get; set; }

        public MoneyValue[] LowestPossiblePriceTotalAtd { get; set; }

        /// <summary>
        /// Taken directly from IdealCostsTotal rather than summed from the arrays above.
        /// </summary>
        public MoneyValue LowestPossiblePriceTotal { get; set; }

        public IList<BookingOptimizationCostChange> CostChanges { get; set; }

        public IList<RebookingDto> Rebookings { get; set; }

        public IDictionary<string, string> PCCCountries { get; set; }

        public PaxGroup[] PaxGroups { get; set; }

        /// <summary>
        /// Copied from the optimization data.
        /// </summary>
        public bool StoppedByThresholdWithOriginalCosts { get; set; }

        /// <summary>
        /// True only when there is at least one scheme instance and the first one carries the
        /// ignore-thresholds marker.
        /// </summary>
        public bool IgnoreThresholdsWithOriginalCosts { get; set; }

        /// <summary>
        /// False when CreateAsync received null optimization data. Many of the price members are
        /// then empty arrays.
        /// </summary>
        public bool HasOptimizationData { get; set; }
        public IList<CarrierInfo> IssuingCarriers { get; private set; }
        public DateTime LastSyncTime { get; private set; }
        public SyncStateEnum SyncState { get; private set; }
        public string LastSyncError { get; private set; }
        /// <summary>
        /// Each IsPossible flag is paired with a reason string. The reason is filled only when the
        /// flag is false, and it stays null when there are no scheme instances.
        /// </summary>
        public bool IsPossibleRunNow { get; private set; }
        public string PossibleRunNowReason { get; private set; }
        public bool IsPossibleSetIssueTicketsAndRun { get; private set; }
        public string PossibleSetIssueTicketsAndRunReason { get; private set; }
        public bool IsPossibleMarkAsCompleted { get; private set; }
        public string PossibleMarkAsCompletedReason { get; private set; }

        /// <summary>
        /// Starts the collections empty so they are never null, even in the branches of CreateAsync
        /// that do not assign them.
        /// </summary>
        private BookingOptimizationDto() 
        {
            CostChanges = new List<BookingOptimizationCostChange>();

            Rebookings = new List<RebookingDto>();

            PaxGroups = new PaxGroup[0];

            IssuingCarriers = new List<CarrierInfo>();

            PCCCountries = new Dictionary<string, string>();
        }

        #region Static methods

        /// <summary>
        /// Assembles the report in a fixed order: base fields, booking fields, prices and profits,
        /// then cost changes, carriers and permissions. The booking and the optimization data may
        /// each be null, and their blocks are then skipped. schemeInstances is read with Any(), so
        /// it must not be null.
        /// </summary>
        public static async Task<BookingOptimizationDto> CreateAsync(GdsBooking booking, GdsBookingOptimizationData optimizationData, IList<SchemeInstance> schemeInstances, DataContext context, CancellationToken ct) 
        {
            var dto = new BookingOptimizationDto();

            // Basic properties
            await dto.InitializeAsync(booking, optimizationData, schemeInstances, context, ct);

            if (booking != null)
            {
                // Set additional props
                dto.LastSyncTime = booking.LastSyncTime;
                // These values come from the booking itself, not from the optimization data.
                dto.SyncState = booking.SyncState;
                dto.LastSyncError = booking.LastSyncError;
                dto.CurrentPriceTotal = booking.CurrentBookingValue;

                // Passenger groups - pax type
                var paxes = await booking.GetPassengersAsync(context, false, ct);
                // Groups passengers by original pax type. For example, two ADT and one CHD
                // passenger give the groups ADT with Count 2 and CHD with Count 1.
                var paxGroups = paxes.GroupBy(p => p.OriginalPaxType).ToArray();
                // Clears the local reference once the groups are built.
                paxes = null;
                dto.PaxGroups = new PaxGroup[paxGroups.Length];
                for (int i = 0; i < paxGroups.Length; i++)
                {
                    dto.PaxGroups[i] = new PaxGroup
                    {
                        PaxType = paxGroups[i].Key,
                        Count = paxGroups[i].Count()
                    };
                }
                paxGroups = null;
            }

            if (optimizationData != null)
            {
                // Difference between email profit value and email cost value: 09.11.2021
                dto.EmailProfit = -optimizationData.EmailIncrease;
                dto.EmailProfitDate = optimizationData.EmailIncreaseDate;

                // StartProfit is null unless the change-office increase exists and has a non-zero
                // amount. An increase of -25 gives a StartProfit of 25.
                dto.StartProfit = optimizationData.ChangeOfficeIncrease != null && optimizationData.ChangeOfficeIncrease.Amount.HasValue && optimizationData.ChangeOfficeIncrease.Amount.Value != 0 ?
                    -optimizationData.ChangeOfficeIncrease : null;

                // Rebook to cheaper success count
                dto.ServiceIncreaseAmount = optimizationData.ServiceIncrease != null ? -optimizationData.ServiceIncrease.Amount : null;
                dto.NonServiceIncreaseAmount = optimizationData.NonServiceIncrease != null ? -optimizationData.NonServiceIncrease.Amount : null;
                dto.RebookToCheaperTryCount = optimizationData.RebookToCheaperTryCount;
                dto.RebookToCheaperSuccessCount = optimizationData.RebookToCheaperSuccessCount;

                // Picks a single pax type by checking all four quote sets together, so that every
                // array below describes the same passengers.
                dto.PaxType = GetPaxWithPrices(
                    optimizationData.ActualValues,
                    optimizationData.OriginalValues,
                    optimizationData.StartValues,
                    optimizationData.IdealEvaluated?.ToArray()
                    );

                // Null quote sets produce empty arrays here, so the Length checks below cannot
                // fail on null.
                dto.CurrentPriceBaseAtd = GetListAdtBaseFare(context, dto.PaxType, optimizationData.ActualValues);
                dto.CurrentPriceEquivAtd = GetListAdtEquivFare(context, dto.PaxType, optimizationData.ActualValues);
                dto.CurrentPriceTaxesAtd = GetListAdtTaxes(context, dto.PaxType, optimizationData.ActualValues);
                dto.CurrentPriceTotalAtd = GetListAdtTotal(context, dto.PaxType, optimizationData.ActualValues);
                dto.CurrentPriceSmartTotal = MoneyValue.Empty;

                dto.OriginalPriceBaseAtd = GetListAdtBaseFare(context, dto.PaxType, optimizationData.OriginalValues);
                dto.OriginalPriceEquivAtd = GetListAdtEquivFare(context, dto.PaxType, optimizationData.OriginalValues);
                dto.OriginalPriceTaxesAtd = GetListAdtTaxes(context, dto.PaxType, optimizationData.OriginalValues);
                dto.OriginalPriceTotalAtd = GetListAdtTotal(context, dto.PaxType, optimizationData.OriginalValues);
                // The "!!!" argument is passed unchanged to GrandTotal.
                dto.OriginalPriceTotal = GdsPqHelper.GrandTotal(optimizationData.OriginalValues, null, "!!!", null);

                dto.PriceAtSchemeStartBaseAtd = GetListAdtBaseFare(context, dto.PaxType, optimizationData.StartValues);
                dto.PriceAtSchemeStartEquivAtd = GetListAdtEquivFare(context, dto.PaxType, optimizationData.StartValues);
                dto.PriceAtSchemeStartTaxesAtd = GetListAdtTaxes(context, dto.PaxType, optimizationData.StartValues);
                dto.PriceAtSchemeStartTotalAtd = GetListAdtTotal(context, dto.PaxType, optimizationData.StartValues);
                dto.PriceAtSchemeStartTotlal = GdsPqHelper.GrandTotal(optimizationData.StartValues, null, "!!!", null);

                dto.LowestPossiblePriceBaseAtd = GetListAdtBaseFare(context, dto.PaxType, optimizationData.IdealEvaluated?.ToArray());
                dto.LowestPossiblePriceEquivAtd = GetListAdtEquivFare(context, dto.PaxType, optimizationData.IdealEvaluated?.ToArray());
                dto.LowestPossiblePriceTaxesAtd = GetListAdtTaxes(context, dto.PaxType, optimizationData.IdealEvaluated?.ToArray());
                dto.LowestPossiblePriceTotalAtd = GetListAdtTotal(context, dto.PaxType, optimizationData.IdealEvaluated?.ToArray());
                dto.LowestPossiblePriceTotal = optimizationData.IdealCostsTotal;

                // A TotalIncrease of -120 becomes a Profit of 120.
                dto.Profit = -optimizationData.TotalIncrease;
                dto.PotentialProfit = optimizationData.IdealProfit;

                // Zero or missing increases become MoneyValue.Empty rather than a zero amount.
                dto.ServiceProfit = optimizationData.ServiceIncrease == null || optimizationData.ServiceIncrease.IsZero ? MoneyValue.Empty : -optimizationData.ServiceIncrease;
                dto.NonServiceProfit = optimizationData.NonServiceIncrease == null || optimizationData.NonServiceIncrease.IsZero ? MoneyValue.Empty : -optimizationData.NonServiceIncrease;

                dto.BaseFareCurrencies = optimizationData.BaseFareCurrencies;
                dto.StoppedByThresholdWithOriginalCosts = optimizationData.StoppedByThresholdWithOriginalCosts;
                // Reads the marker from the first scheme instance only.
                dto.IgnoreThresholdsWithOriginalCosts = schemeInstances.Any() && schemeInstances[0].IsMarked(WorkItemMarkers.MarkerIgnoreThresholdsWithOriginalCosts);

                // Sort prices to fit the same currency pattern as the base
                if (dto.OriginalPriceBaseAtd.Length > 1)
                {
                    // Uses the original base fares as the currency pattern for the other price
                    // sets. It is skipped for zero or one entries, where order cannot differ. Any
                    // set whose length differs from the pattern is left unchanged.
                    ReOrderPrices(dto.OriginalPriceBaseAtd, dto.CurrentPriceBaseAtd, dto.CurrentPriceEquivAtd, dto.CurrentPriceTaxesAtd);
                    ReOrderPrices(dto.OriginalPriceBaseAtd, dto.PriceAtSchemeStartBaseAtd, dto.PriceAtSchemeStartEquivAtd, dto.PriceAtSchemeStartTaxesAtd);
                    ReOrderPrices(dto.OriginalPriceBaseAtd, dto.LowestPossiblePriceBaseAtd, dto.LowestPossiblePriceEquivAtd, dto.LowestPossiblePriceTaxesAtd);
                }

                // Needs the base class's LastSchemeInstance, so it runs after InitializeAsync.
                dto.Rebookings = dto.LastSchemeInstance == null ?
                    new List<RebookingDto>() :
                    SchemeInstanceService.GetRebookingDtoList(context, dto.LastSchemeInstance.Id); // Não adicioniar o argumento CancellationToken

            }
            else
            {
                // Without optimization data, the base, equiv and taxes arrays are set to empty
                // arrays. PCCCountries is also reset.
                dto.OriginalPriceBaseAtd = new MoneyValue[0];
                dto.OriginalPriceEquivAtd = new MoneyValue[0];
                dto.OriginalPriceTaxesAtd = new MoneyValue[0];
                dto.PriceAtSchemeStartBaseAtd = new MoneyValue[0];
                dto.PriceAtSchemeStartEquivAtd = new MoneyValue[0];
                dto.PriceAtSchemeStartTaxesAtd = new MoneyValue[0];
                dto.CurrentPriceBaseAtd = new MoneyValue[0];
                dto.CurrentPriceEquivAtd = new MoneyValue[0];
                dto.CurrentPriceTaxesAtd = new MoneyValue[0];
                dto.LowestPossiblePriceBaseAtd = new MoneyValue[0];
                dto.LowestPossiblePriceEquivAtd = new MoneyValue[0];
                dto.LowestPossiblePriceTaxesAtd = new MoneyValue[0];
                dto.Rebookings = new List<RebookingDto>();
                dto.PCCCountries = new Dictionary<string, string>();
            }

            // Cost changes come only from the first scheme instance and are sorted by their
            // Changed value, oldest first.
            dto.CostChanges =
                schemeInstances.Any() ?
                SchemeInstanceService.GetBookingCostChanges(context, schemeInstances.First().Id).Select(n => new BookingOptimizationCostChange(n)).OrderBy(n => n.Changed).ToList() :
                new List<BookingOptimizationCostChange>();

            dto.HasOptimizationData = optimizationData != null;

            // Builds one CarrierInfo per issuing carrier code, looked up through CarrierService.
            dto.IssuingCarriers = dto.IssuingCarrierCodes == null ? new List<CarrierInfo>() : GetIssuingCarriers(dto.IssuingCarrierCodes, context);

            string reason;
            if (schemeInstances.Any())
            {
                // The disabled check reads the dto's SchemeInstances, while the three checks below
                // use the schemeInstances argument. A disabled scheme blocks all three actions
                // with the same reason.
                if (!dto.SchemeInstances[0].SchemeEnabled)
                {
                    dto.IsPossibleRunNow = dto.IsPossibleSetIssueTicketsAndRun = dto.IsPossibleMarkAsCompleted = false;
                    dto.PossibleRunNowReason = dto.PossibleMarkAsCompletedReason = dto.PossibleSetIssueTicketsAndRunReason = "Scheme is disabled";
                }
                else
                {
                    // The same reason variable is reused for each check, and it is copied only
                    // when that check fails.
                    dto.IsPossibleRunNow = schemeInstances[0].IsPossibleRunNow(context, out reason);
                    if (!dto.IsPossibleRunNow)
                        dto.PossibleRunNowReason = reason;
                    dto.IsPossibleSetIssueTicketsAndRun = schemeInstances[0].IsPossibleSetMarkerAndRun(context, WorkItemMarkers.MarkerIssueTicket, out reason);
                    if (!dto.IsPossibleSetIssueTicketsAndRun)
                        dto.PossibleSetIssueTicketsAndRunReason = reason;
                    dto.IsPossibleMarkAsCompleted = schemeInstances[0].IsPossibleMarkAsCompleted(context, out reason);
                    if (!dto.IsPossibleMarkAsCompleted)
                        dto.PossibleMarkAsCompletedReason = reason;
                }
            }
            else
            {
                dto.IsPossibleMarkAsCompleted = dto.IsPossibleSetIssueTicketsAndRun = dto.IsPossibleRunNow = false;
            }
            
            return dto;
        }

        /// <summary>
        /// Permutes the three lists in place so that the currency at each index matches
        /// patternPriceList. All three lists move by the positions found in basePriceList. It
        /// returns without changes if the lengths differ, if a pattern currency is empty, or if a
        /// currency cannot be matched. This works because sorting happens only after every pattern
        /// entry has been matched.
        /// </summary>
        private static void ReOrderPrices(MoneyValue[] patternPriceList, MoneyValue[] basePriceList, MoneyValue[] equivPriceList, MoneyValue[] taxesPriceList)
        {
            var len = patternPriceList.Length;

            if (!(basePriceList.Length == len && equivPriceList.Length == len && taxesPriceList.Length == len))
                return;

            var indexListForSorting = new int[len];

            // Dictionary to keep the last index for search in the lists (for performance only)
            var dict = new Dictionary<string, int>();
            for (int i = 0; i < len; i++)
            {
                var currency = patternPriceList[i].Currency;

                if (currency.IsEmpty()) return; 

                if (!dict.TryGetValue(currency, out var lastIndex))
                    lastIndex = -1;

                // Finds the corresponding index, using the last index as the start point for search
                var currentIndex = Array.FindIndex(basePriceList, lastIndex + 1, n => n.Currency == currency);

                if (currentIndex == -1) return;

                // Records the target position for the base entry found at currentIndex. With
                // pattern [USD, EUR] and base [EUR, USD], the keys become [1, 0]. Sorting by those
                // keys then yields [USD, EUR].
                indexListForSorting[currentIndex] = i;

                dict[currency] = currentIndex;
            }

            // Clone the array to break dependency, because the method Array.Sort sorts the array itself. 
            Array.Sort((int[])indexListForSorting.Clone(), basePriceList);
            // Array.Sort also reorders its keys array, so each call needs a fresh copy of the keys
            // to apply the same permutation.
            Array.Sort((int[])indexListForSorting.Clone(), equivPriceList);
            Array.Sort((int[])indexListForSorting.Clone(), taxesPriceList);
        }

        #endregion


        /// <summary>
        /// Returns the carriers in the same order as the codes.
        /// </summary>
        private static IList<CarrierInfo> GetIssuingCarriers(string[] issuingCarrierCodes, DataContext context)
        {
            var list = new List<CarrierInfo>();

            foreach (var carrierCode in issuingCarrierCodes)
            {
                var carrier = CarrierService.GetDetails(carrierCode, context);
                list.Add(new CarrierInfo { Id = carrier.Id, Code = carrier.Code, Name = carrier.Name });
            }

            return list;
        }

        /// <summary>
        /// The order of the list sets the priority: ADT wins over CHD, CHD over INF, and INF over
        /// GRP. The first type with prices in any quote set is returned.
        /// </summary>
        private static string GetPaxWithPrices(params GdsPQ[][] pricesList)
        {
            string[] listPaxType = new string[] { "ADT", "CHD", "INF", "GRP" };

            for (int i = 0; i < listPaxType.Length; i++)
            {
                if (HasPaxPrices(listPaxType[i], pricesList))
                    return listPaxType[i];
            }

            return "";
        }

        /// <summary>
        /// True if any non-null quote set has a quote of this pax type with a non-zero base fare,
        /// equiv fare, tax or total. Null quote sets are skipped.
        /// </summary>
        private static bool HasPaxPrices(string paxType, params GdsPQ[][] pricesList)
        {
            for (int i = 0; i < pricesList.Length; i++)
            {
                if (pricesList[i] != null)
                {
                    if (pricesList[i].Any(n => PaxTypesComparer.Default.Equals(paxType, n.PaxType) &&
                    ((n.BaseFare != null && !n.BaseFare.IsZero) ||
                    (n.EquivFare != null && !n.EquivFare.IsZero) ||
                    (n.Tax != null && !n.Tax.IsZero) ||
                    (n.Total != null && !n.Total.IsZero)))) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null for null input, so callers can tell a missing set apart from one with no
        /// matching quotes.
        /// </summary>
        private static GdsPQ[] GetPaxPrices(string paxType, GdsPQ[] prices)
        {
            return prices == null
                ? null
                : prices.Where(x => PaxTypesComparer.Default.Equals(paxType, x.PaxType)).ToArray();
        }

        /// <summary>
        /// Maps each matching quote to its base fare, using MoneyValue.Empty for a missing fare. A
        /// null quote set gives an empty array. The equiv, taxes and total variants below work the
        /// same way on their own field.
        /// </summary>
        private static MoneyValue[] GetListAdtBaseFare(DataContext context, string paxType, GdsPQ[] prices)
        {
            var paxPrices = GetPaxPrices(paxType, prices);
            return paxPrices?.Select(n=> n.BaseFare ?? MoneyValue.Empty).ToArray() ?? new MoneyValue[0];
        }
        private static MoneyValue[] GetListAdtEquivFare(DataContext context, string paxType, GdsPQ[] prices)
        {
            var paxPrices = GetPaxPrices(paxType, prices);
            return paxPrices?.Select(n => n.EquivFare ?? MoneyValue.Empty).ToArray() ?? new MoneyValue[0];
        }
        private static MoneyValue[] GetListAdtTaxes(DataContext context, string paxType, GdsPQ[] prices)
        {
            var paxPrices = GetPaxPrices(paxType, prices);
            return paxPrices?.Select(n => n.Tax ?? MoneyValue.Empty).ToArray() ?? new MoneyValue[0];
        }
        private static MoneyValue[] GetListAdtTotal(DataContext context, string paxType, GdsPQ[] prices)
        {
            var paxPrices = GetPaxPrices(paxType, prices);
            return paxPrices?.Select(n => n.Total ?? MoneyValue.Empty).ToArray() ?? new MoneyValue[0];
        }
    }
}
