/*
 * Matches a ticket coupon when its booking class equals one of the configured class codes,
 * optionally tied to a two-letter carrier prefix. The codes are stored as raw strings in one list,
 * filled through ClassCodes. The display name, the configuration check and the coupon match all
 * reparse that list through GetCheckPairs. Entries that fail to parse are not rejected when set;
 * they are just left out of the pairs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class ReservationClassCouponCondition : CouponCondition
    {
        public override string DisplayName
        {
            get
            {
                // The count of parsed pairs decides the wording, but the text shown is the raw
                // ClassCodes string.
                var pairs = GetCheckPairs(_classCodeList, out _);
                if (pairs.Count == 1)
                    return "Reservation class is " + ClassCodes;
                else if (pairs.Count > 1)
                    return "Reservation class is one of " + ClassCodes;
                else
                    return "Reservation class";
            }
        }

        public override string Description => "Allows to check if at least one ticket coupon (or all ticket coupons) has specified reservation class.";

        public override bool HasProperties => true;

        [Similar]
        public string ClassCodes
        {
            // An empty list reads back as null rather than an empty string.
            get => _classCodeList.Count > 0 ? string.Join(", ", _classCodeList) : null;
            set
            {
                // Clearing first means every assignment replaces the whole list instead of
                // appending to it.
                _classCodeList.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var codes = value.SplitToArray();
                    _classCodeList.AddRange(codes);
                }
            }
        }

        protected override Task OnCheckAsync(DataContext context, object processor, CancellationToken ct)
        {
            // Only a list with no parsable entry is reported. The hasErrors flag is discarded, so
            // individual malformed entries raise no error here.
            var pairs = GetCheckPairs(_classCodeList, out _);
            if (pairs.Count == 0)
                Error.AddError("At least one class code must be specified to check.");
            return base.OnCheckAsync(context, processor, ct);
        }

        protected override Task<EVDEFEN.Processor.ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, BrivoLio.DataContext dataContext, CancellationToken cancellationToken)
        {
            var pairs = GetCheckPairs(_classCodeList, out _);
            // A pair without a carrier matches any carrier. For example, "J" accepts class J on
            // every carrier, while "BA-J" accepts it only when the coupon carrier is BA. Both
            // comparisons use string equality, so they are case-sensitive.
            return Task.FromResult(TrueFalse(pairs.Any(p => p.ClassCode == coupon.BookingClass && (p.Carrier == null || p.Carrier == coupon.CarrierCode))));
        }

        private readonly List<string> _classCodeList = new();

        public class CheckPair
        {
            public string Carrier;
            public string ClassCode;
        }

        /// <summary>
        /// Accepts either a single-character class ("Y") or a two-character carrier, a dash and a
        /// single-character class ("LH-C"). Inputs such as "YY", "L-C" or "A-B-C" set hasErrors and
        /// produce no pair.
        /// </summary>
        public static List<CheckPair> GetCheckPairs(List<string> classCodeList, out bool hasErrors)
        {
            hasErrors = false;
            var classCodePairs = new List<CheckPair>();
            foreach (var code in classCodeList)
            {
                var pair = new CheckPair();
                var parts = code.Split('-');
                if (parts.Length == 1 && code.Length == 1)
                    pair.ClassCode = code;
                else if (parts.Length == 2)
                {
                    if (parts[1].Length == 1 && parts[0].Length == 2)
                    {
                        pair.ClassCode = parts[1];
                        pair.Carrier = parts[0];
                    }
                    else
                        hasErrors = true;
                }
                else
                    hasErrors = true;
                // ClassCode is assigned only on the two valid branches, so a null value marks an
                // entry that failed to parse.
                if (pair.ClassCode != null)
                    classCodePairs.Add(pair);
            }

            return classCodePairs;
        }
    }
}
