using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    public static class BaggageAllowanceConvertor
    {
        const double PoundsPerKilogram = 2.20462;

        /// <summary>
        /// The free pieces of one allowance: the items' quantities (one when not given), leaving
        /// out items marked as not included in the offer price (extra bags).
        /// </summary>
        public static int FreePieces(this FenvaTo.RestClient.Models.BaggageAllowance ba) =>
            ba?.BaggageItem?.Where(i => i.IncludedInOfferPrice != YesNoUnknownEnum.No).Sum(i => i.Quantity ?? 1) ?? 0;

        /// <summary>
        /// True for an allowance of checked bags (first or second checked bag).
        /// </summary>
        public static bool IsChecked(this FenvaTo.RestClient.Models.BaggageAllowance ba) =>
            ba?.BaggageType is BaggageTypeEnum.FirstCheckedBag or BaggageTypeEnum.SecondCheckedBag;

        /// <summary>
        /// The checked-bag allowances (first and second checked bag) that apply to one segment of
        /// one product for one passenger type. A list that an allowance leaves out (no product
        /// references, passenger types or segment sequences) does not restrict it.
        /// </summary>
        public static BaggageAllowanceDetail[] GetSegmentCheckedBaggageAllowances(BaggageAllowanceDetail[] allowances,
            string productId, string paxType, int sequence)
        {
            return allowances
                .Where(ba => ba.BaggageType is BaggageTypeEnum.FirstCheckedBag or BaggageTypeEnum.SecondCheckedBag)
                .Where(ba => ba.ProductRef is not { Count: > 0 } || ba.ProductRef.Contains(productId))
                .Where(ba => ba.PassengerTypeCodes is not { Count: > 0 } || ba.PassengerTypeCodes.Contains(paxType))
                .Where(ba => ba.SegmentSequenceList is not { Count: > 0 } || ba.SegmentSequenceList.Contains(sequence))
                .ToArray();
        }

        /// <summary>
        /// Sums the free pieces of the allowances (items marked as not included in the offer price
        /// are extra bags and are left out): perItem is the number of pieces, rate the heaviest
        /// weight allowed for one piece in kilograms (0 when none is given), perTo the total
        /// weight (pieces times rate). Each item also gives one bag description.
        /// </summary>
        public static void CalculateBaggageParameters(BaggageAllowanceDetail[] allowances,
            out int perItem, out int perTo, out int rate, out BagDescription[] bagDescriptions)
        {
            perItem = 0;
            rate = 0;
            var descriptions = new List<BagDescription>();
            foreach (var item in allowances.SelectMany(ba => ba.BaggageItem ?? new List<BaggageItem>()))
            {
                if (item.IncludedInOfferPrice == YesNoUnknownEnum.No)
                    continue;
                var count = item.Quantity ?? 1;
                var weights = item.Measurement?
                    .Where(m => m.MeasurementType == MeasurementTypeEnum.Weight && m.Value != null)
                    .ToArray() ?? [];
                var maxKg = weights.Where(m => m.Unit == UnitOfMeasureEnum.Kilograms).Select(m => (int?)(int)m.Value!.Value).Max();
                var maxLbs = weights.Where(m => m.Unit == UnitOfMeasureEnum.Pounds).Select(m => (int?)(int)m.Value!.Value).Max();
                var weightKg = maxKg ?? (maxLbs != null ? (int)Math.Round(maxLbs.Value / PoundsPerKilogram) : null);
                var lengths = item.Measurement?
                    .Where(m => m.MeasurementType == MeasurementTypeEnum.OverallDimension && m.Value != null)
                    .ToArray() ?? [];
                var maxCm = lengths.Where(m => m.Unit == UnitOfMeasureEnum.Centimeters).Select(m => (int?)(int)m.Value!.Value).Max();
                var maxIn = lengths.Where(m => m.Unit == UnitOfMeasureEnum.Inches).Select(m => (int?)(int)m.Value!.Value).Max();

                perItem += count;
                if (weightKg > rate)
                    rate = weightKg.Value;
                descriptions.Add(new BagDescription(count, null, maxKg, maxLbs, maxCm, maxIn, item.Text,
                    bagDescriptionType: BagDescriptionTypeEnum.Checked));
            }
            perTo = perItem * rate;
            bagDescriptions = descriptions.ToArray();
        }
    }
}
