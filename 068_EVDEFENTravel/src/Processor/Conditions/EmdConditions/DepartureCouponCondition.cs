/*
 * Matches a coupon's departure against a list of codes entered as text: 3-letter entries are
 * treated as city or place codes and 2-letter entries as country codes. GetCodes splits the text
 * into entries on each use, and the display name, the check and evaluation all rely on it.
 * Evaluation tries direct code matches first. It looks up the departure place only when country
 * entries remain to be tried.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Conditions.History;
using BelbeRix.Web.Attributes;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
    [ClassUIHint("EmdDepartureCouponCondition")]
    public class DepartureCouponCondition : CouponCondition
    {
        /// <summary>
        /// Raw text. Entries are separated by the splitters GetCodes uses, and empty entries are
        /// dropped.
        /// </summary>
        [Similar]
        public string Codes { get; set; }

        public override string DisplayName
        {
            get
            {
                var codes = GetCodes();
                if (codes.Length == 1) return $"Departure is {codes[0]}";
                if (codes.Length > 1) return $"Departure is one of {string.Join(", ", codes)}";
                return "Departure city/country";
            }
        }

        public override string Description => "Allows to check if ticket has coupon with specified departure city or country.";

        public override bool HasProperties => true;

        protected override Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
        {
            // The length rules agree with evaluation: entries of length 1 or more than 3 are
            // errors, while lengths 2 and 3 pass. For example, an entry ABCD is rejected.
            if (GetCodes().Length == 0) Error.AddError("At least one city code or country code must be specified to check.");
            if (GetCodes().Any(x => x.Length == 1 || x.Length > 3)) Error.AddError("City codes consist of 3 letters, and country codes consist of 2 letters.");
            return base.OnCheckAsync(context, processor, ct);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsOptionalServiceCoupon coupon, DataContext context, CancellationToken ct)
        {
            // Without a departure code nothing can match, so the miss is recorded in history
            // before False is returned.
            if (coupon.DepartureCode == null)
            {
                await HistoryItemDepartureOptionalServiceCouponConditionNoPlaceCode.RecordAsync(context, this, coupon, ct).ConfigureAwait(false);
                return False;
            }
            var codes = GetCodes();
            var placeCodes = codes.Where(x => x.Length == 3).ToArray();
            // Exact match is tried first. For example, entries ABC and XY against departure ABC
            // return True without any lookup.
            if (placeCodes.Length > 0 && placeCodes.Any(x => x == coupon.DepartureCode)) return True;
            var countryCodes = codes.Where(x => x.Length == 2).ToArray();
            // The place comparer is tried for city codes, so related codes can still match,
            // e.g. a city against one of its airports, if the comparer allows it.
            if (placeCodes.Any(x => PlaceCodeComparer.Default.Equals(context, coupon.DepartureCode, x))) return True;
            // Only country entries are left to try; without them the place lookup is skipped.
            if (countryCodes.Length == 0) return False;

            // The place is resolved only at this point because only country entries need it. A
            // failed lookup is recorded and counts as no match.
            Place departure = await coupon.GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
            if (departure == null)
            {
                await HistoryItemDepartureOptionalServiceCouponConditionNoPlace.RecordAsync(context, this, coupon, coupon.DepartureCode, ct).ConfigureAwait(false);
                return False;
            }
            // For example, a departure place whose CountryCode is XY matches the entry XY.
            return TrueFalse(countryCodes.Any(x => departure.CountryCode == x));
        }

        private string[] GetCodes()
        {
            // A null Codes gives an empty array, which the check reports as an error and
            // DisplayName shows as a generic label.
            return Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
        }
    }
}
