/*
 * Provides a booking condition that is true when at least one booked passenger's printed name is
 * longer or shorter than a set length, with spaces either counted or removed. A new instance
 * starts at 30 characters with spaces counted. The configuration check reports a missing or
 * non-positive length. Evaluation reads the passengers from the booking through the data context
 * and never changes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrElements", Order = 4)]
    public class PassengerNameCondition : GdsBookingCondition
    {
        /// <summary>
        /// These defaults apply only to a freshly built condition. Stored values for the properties
        /// then replace them.
        /// </summary>
        public PassengerNameCondition() : base("PNR_Elements", false)
        {
            CompareValue = 30;
            ExcludeSpacebars = false;
        }

        [Display(ResourceType = typeof(GlobalStrings), Name = "PassengerName_CompareValue_Name"), DataType(DataType.Text), Similar, UIHint("Int32")]
        public int? CompareValue { get; set; }

        [Display(ResourceType = typeof(GlobalStrings), Name = "PassengerNameCondition_CompareType_Name"), EnumDataType(typeof(NameLengthCompareTypeEnum)), UIHint("NameLengthCompareTypeEnum"), Similar]
        public NameLengthCompareTypeEnum NameCompareType { get; set; }

        [Similar]
        public bool ExcludeSpacebars { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// Runs the base checks first, then adds its own errors. A missing length stops further
        /// validation, so the positive-length rule is checked only when a value exists.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            if (!CompareValue.HasValue)
            {
                Error.AddError("Length have to be set");
                return;
            }

            // Catches zero and negative lengths. With zero and the Shorter rule, no name can be
            // shorter, so the condition could never be true.
            if (!(CompareValue.Value > 0))
            {
                Error.AddError("Length have to be positive");
            }
        }

        /// <summary>
        /// Falls back to the plain "Passenger name" when no length is set, or when the compare type
        /// is neither Longer nor Shorter.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (CompareValue.HasValue)
                {
                    switch (NameCompareType)
                    {
                        case NameLengthCompareTypeEnum.Longer:
                            if (CompareValue.HasValue)
                            {
                                // For example, a length of 1 with spaces excluded gives "Passenger
                                // name longer than 1 character (excluding spaces)". Any other
                                // length uses the plural.
                                return "Passenger name longer than {0} {1} ({2})".FormatWith(CompareValue, CompareValue == 1 ? "character" : "characters", ExcludeSpacebars ? "excluding spaces" : "including spaces");
                            }
                            break;
                        case NameLengthCompareTypeEnum.Shorter:
                            if (CompareValue.HasValue)
                            {
                                return "Passenger name shorter than {0} {1} ({2})".FormatWith(CompareValue, CompareValue == 1 ? "character" : "characters", ExcludeSpacebars ? "excluding spaces" : "including spaces");
                            }
                            break;
                    }
                }
                return "Passenger name";
            }
        }

        public override string NameOfBlock => "Passenger name length";

        public override string Description => "Allows to check the length of the full name of one of the booked passengers.";

        /// <summary>
        /// Any compare type other than Longer takes the Shorter branch. The test uses Any, so a
        /// single matching passenger makes the result true. For example, the printed name "ANNA
        /// MARIA SMITH" is 16 characters, or 14 without spaces, so with a length of 15 Longer is
        /// false when spaces are excluded. If the length is null, the lifted comparison is always
        /// false, so no passenger matches.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession a, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {

            return Task.FromResult(TrueFalse(NameCompareType == NameLengthCompareTypeEnum.Longer
                ? book.GetPassengers(context).Any(x =>
                    (ExcludeSpacebars ? x.PrintName.Replace(" ", "") : x.PrintName).Length > CompareValue)
                : book.GetPassengers(context).Any(x =>
                    (ExcludeSpacebars ? x.PrintName.Replace(" ", "") : x.PrintName).Length < CompareValue)));
        }
    }
}
