/*
 * Provides a booking condition that tests passenger types against adult, child, infant or a
 * wildcard mask, either for any passenger or for all of them. It can look at the types used in the
 * latest pricing records, at the booked passengers' own types, or at both. For the Any source the
 * pricing check runs first and the booked check runs only if pricing did not succeed. Each check
 * writes a history entry for its outcome. Two overloads of SelectPassengers do the filtering for
 * the pricing and booked data, and they share the same mask-to-regex conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Fare", Order = 6)]
    public class PassengerTypeCondition : GdsBookingCondition
    {
        /// <summary>
        /// The wildcard pattern is used only when PaxTypeCheck is Mask. The matching ignores case.
        /// </summary>
        public string PaxTypeMask { get; set; }
        /// <summary>
        /// When true, every passenger must match; when false, one match is enough.
        /// </summary>
        public bool ForAllPassengers { get; set; }
        public PaxTypeSourceEnum PaxTypeSource { get; set; } = PaxTypeSourceEnum.Any;
        public PaxTypeCheckEnum PaxTypeCheck { get; set; } = PaxTypeCheckEnum.Mask;

        public PassengerTypeCondition() : base("Fare", false)
        {
        }

        public override bool HasProperties => true;
        public override string NameOfBlock => "Passenger type";

        /// <summary>
        /// Builds text from three parts: source, check and quantifier. For example, Priced with
        /// Child for all passengers gives "PAX priced type is child for all passengers". A blank
        /// mask leaves out the check part entirely.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                var sb = new StringBuilder();

                switch (PaxTypeSource)
                {
                    case PaxTypeSourceEnum.Booked:
                        sb.Append("PAX booked type");
                        break;
                    case PaxTypeSourceEnum.Priced:
                        sb.Append("PAX priced type");
                        break;
                    case PaxTypeSourceEnum.Any:
                        sb.Append("PAX type");
                        break;
                    default:
                        // Any enum value not handled here makes reading the display name throw.
                        throw new ArgumentOutOfRangeException();
                }

                switch (PaxTypeCheck)
                {
                    case PaxTypeCheckEnum.Adult:
                        sb.Append(" is adult");
                        break;
                    case PaxTypeCheckEnum.Child:
                        sb.Append(" is child");
                        break;
                    case PaxTypeCheckEnum.Infant:
                        sb.Append(" is infant");
                        break;
                    case PaxTypeCheckEnum.Mask:
                        if (!string.IsNullOrWhiteSpace(PaxTypeMask))
                        {
                            sb.Append(" is ").Append(PaxTypeMask);
                        }
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                sb.Append(ForAllPassengers ? " for all passengers" : " for any passenger");

                return sb.ToString();
            }
        }

        public override string Description => "Allows to check if the reservation is booked or priced for adult, child, infant or any other specified passenger type.";

        /// <summary>
        /// Returns True at the first source that succeeds. A pricing failure is recorded and then,
        /// for the Any source, the booked passengers get their chance, so one evaluation can write
        /// both a pricing false entry and a booked entry.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session,
            DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var passengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

            if (PaxTypeSource == PaxTypeSourceEnum.Any || PaxTypeSource == PaxTypeSourceEnum.Priced)
            {
                // Only the most recent pricing records are considered. Each record carries a
                // pricing passenger type and the passenger indexes it covers.
                var pqs = book.GetLastPQs(context);
                var paxTypes = pqs.Select(x => x.PricingPaxType).ToArray();

                var selected = SelectPassengers(paxTypes);

                if (ForAllPassengers)
                {
                    // For all passengers, the test compares distinct passenger indexes, not the
                    // number of records. For example, ADT covering indexes 1 and 2 plus CHD
                    // covering 3, with the Adult check, gives 2 against 3, so the result is false.
                    // With no pricing records, both counts are 0 and the result is true.
                    if (selected.SelectMany(x => x.PaxIndexes).Distinct().Count() == paxTypes.SelectMany(x => x.PaxIndexes).Distinct().Count())
                    {
                        await HistoryItemPassengerTypeConditionPricingPaxesTrue.RecordAsync(context, this, selected, passengers, ct).ConfigureAwait(false);
                        return True;
                    }
                }
                else if (selected.Length != 0)
                {
                    await HistoryItemPassengerTypeConditionPricingPaxesTrue.RecordAsync(context, this, selected, passengers, ct).ConfigureAwait(false);
                    return True;
                }

                // Reached whenever the pricing test did not return. The false entry records all
                // pricing types, not only the selected ones.
                await HistoryItemPassengerTypeConditionPricingPaxesFalse.RecordAsync(context, this, paxTypes, passengers, ct).ConfigureAwait(false);
            }

            if (PaxTypeSource == PaxTypeSourceEnum.Any || PaxTypeSource == PaxTypeSourceEnum.Booked)
            {
                var selected = SelectPassengers(passengers);

                if (ForAllPassengers)
                {
                    // Booked passengers are compared by count. An empty passenger list gives 0 ==
                    // 0, so the "all" form succeeds there as well.
                    if (selected.Length == passengers.Length)
                    {
                        await HistoryItemPassengerTypeConditionBookPaxesTrue.RecordAsync(context, this, selected, ct).ConfigureAwait(false);
                        return True;
                    }
                }
                else if (selected.Length != 0)
                {
                    await HistoryItemPassengerTypeConditionBookPaxesTrue.RecordAsync(context, this, selected, ct).ConfigureAwait(false);
                    return True;
                }

                await HistoryItemPassengerTypeConditionBookPaxesFalse.RecordAsync(context, this, passengers, ct).ConfigureAwait(false);
            }

            // Reached only when every checked source failed.
            return False;
        }

        /// <summary>
        /// Filters pricing records by their normalized passenger type for the fixed categories, or
        /// by the raw type for a mask. Records keep their original order.
        /// </summary>
        private GdsPricingPaxType[] SelectPassengers(GdsPricingPaxType[] paxTypes)
        {
            var result = new List<GdsPricingPaxType>();
            
            // The mask is converted once, outside the loop, with "_" and "%" passed as the
            // wildcard characters. For the fixed categories no pattern is built.
            var wildcardRegex = PaxTypeCheck == PaxTypeCheckEnum.Mask ? RegexHelper.WildcardToRegexPattern(PaxTypeMask, "_", "%") : default;

            foreach (var paxType in paxTypes)
            {
                switch (PaxTypeCheck)
                {
                    case PaxTypeCheckEnum.Adult:
                        if (paxType.PaxType.NormalizePaxType() == "ADT") result.Add(paxType);
                        break;
                    case PaxTypeCheckEnum.Child:
                        if (paxType.PaxType.NormalizePaxType() == "CHD") result.Add(paxType);
                        break;
                    case PaxTypeCheckEnum.Infant:
                        if (paxType.PaxType.NormalizePaxType() == "INF") result.Add(paxType);
                        break;
                    case PaxTypeCheckEnum.Mask:
                        // A null type is matched as an empty string. Each match is limited to 10
                        // seconds, after which Regex throws a timeout exception.
                        if (Regex.IsMatch(paxType.PaxType ?? string.Empty, wildcardRegex, RegexOptions.IgnoreCase, TimeSpan.FromSeconds(10)))
                            result.Add(paxType);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Does the same filtering for booked passengers. Here the fixed categories use the
        /// passenger's own adult, child and infant flags instead of comparing type codes.
        /// </summary>
        private GdsPassenger[] SelectPassengers(IEnumerable<GdsPassenger> passengers)
        {
            var result = new List<GdsPassenger>();

            var wildcardRegex = PaxTypeCheck == PaxTypeCheckEnum.Mask ? RegexHelper.WildcardToRegexPattern(PaxTypeMask, "_", "%") : default;

            foreach (var passenger in passengers)
            {
                switch (PaxTypeCheck)
                {
                    case PaxTypeCheckEnum.Adult:
                        if (passenger.IsAdult) result.Add(passenger);
                        break;
                    case PaxTypeCheckEnum.Child:
                        if (passenger.IsChild) result.Add(passenger);
                        break;
                    case PaxTypeCheckEnum.Infant:
                        if (passenger.IsInfant) result.Add(passenger);
                        break;
                    case PaxTypeCheckEnum.Mask:
                        // The original passenger type takes precedence over the current type when
                        // the mask is matched. Only when both are null is the value matched as
                        // empty.
                        if (Regex.IsMatch(passenger.OriginalPaxType ?? passenger.PaxType ?? string.Empty, wildcardRegex, RegexOptions.IgnoreCase, TimeSpan.FromSeconds(10)))
                            result.Add(passenger);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return result.ToArray();
        }
    }
}
