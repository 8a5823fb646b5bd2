/*
 * Checks whether all passengers, or at least one, are older or younger than CompareValue years,
 * measured on the departure date or at travel completion. OnCheckAsync requires a positive
 * threshold. DisplayName builds a sentence from the settings, and OnIsAcceptAsync compares each
 * passenger's birth date with the chosen date. Upgrade converts the step into a
 * PassengerAgeConditionEx, which uses an age range instead of a one-sided comparison.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrElements", Order = 5)]
    public class PassengerAgeCondition : GdsBookingCondition
    {
        public PassengerAgeCondition()
            : base("PNR_Elements", false)
        {
        }

        /// <summary>
        /// Age threshold in whole years. It must be set and positive to pass OnCheckAsync, and
        /// OnIsAcceptAsync throws if it is missing.
        /// </summary>
        [Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "PassengerAge_CompareValue_Name")]
        [DataType(DataType.Text)]
        [Similar]
        [UIHint("Int32")]
        public int? CompareValue
        {
            get;
            set;
        }

        /// <summary>
        /// Whether passengers must be older (More) or younger (Less) than CompareValue. Upgrade
        /// throws for any other value.
        /// </summary>
        [Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "PassengerAgeCondition_CompareType_Name")]
        [EnumDataType(typeof(AgeCompareTypeEnum))]
        [UIHint("AgeCompareTypeEnum")]
        [Similar]
        public AgeCompareTypeEnum AgeCompareType
        {
            get;
            set;
        }

        /// <summary>
        /// Whether every passenger must satisfy the comparison or just one; any value other than
        /// All is evaluated as "any passenger".
        /// </summary>
        [Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "PassengerAgeCondition_AllOne_Name")]
        [EnumDataType(typeof(PassengerAllOneEnum))]
        [UIHint("PassengerAllOneEnum")]
        [Similar]
        public PassengerAllOneEnum PassengerAllOne
        {
            get;
            set;
        }

        /// <summary>
        /// The date ages are measured on: the booking's departure for Departure, otherwise the
        /// arrival of the last flight segment.
        /// </summary>
        [Display(ResourceType = typeof(EVDEFEN.I18n.GlobalStrings), Name = "PassengerAgeCondition_CompareWith_Name")]
        [EnumDataType(typeof(CompareWithEnum))]
        [UIHint("CompareWithEnum")]
        [Similar]
        public CompareWithEnum CompareWith
        {
            get;
            set;
        }

        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // Returning early means a missing age reports one error and skips the positivity
            // check.
            if (!CompareValue.HasValue)
            {
                Error.AddError("Age have to be set");
                return;
            }

            if (CompareValue.Value <= 0)
                Error.AddError("Age have to be positive");
        }

        public override string DisplayName
        {
           get
           {
               // Only More and Less produce a sentence; any other compare type, or an unset value,
               // falls back to "Passenger age". For example, All, More, 18 yields "All of the
               // passengers are more than 18 years of age at time of ", followed by
               // CompareWithEnumHelper's label.
               if (CompareValue.HasValue)
               {
                   switch (AgeCompareType)
                   {
                       case AgeCompareTypeEnum.More:
                           if (CompareValue != null)
                           {
                               return $"{(PassengerAllOne == PassengerAllOneEnum.All ? "All of the passengers are" : "One of the passengers is")} more than {CompareValue} {(CompareValue == 1 ? "year" : "years")} of age at time of {CompareWithEnumHelper.ToHumanString(CompareWith)}.";
                           }
                           break;
                       case AgeCompareTypeEnum.Less:
                           if (CompareValue != null)
                           {
                               return $"{(PassengerAllOne == PassengerAllOneEnum.All ? "All of the passengers are" : "One of the passengers is")} less than {CompareValue} {(CompareValue == 1 ? "year" : "years")} of age at time of {CompareWithEnumHelper.ToHumanString(CompareWith)}.";
                           }
                           break;
                   }
               }

               return "Passenger age";
           }
        }

        public override string NameOfBlock => "Passenger age";
        public override string Description => "Allows to check if the age of one or all passengers is more or less than a specified value.";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            bool ret = false;

            if (!CompareValue.HasValue)
            {
                throw new ArgumentException("Age CompareValue have to be set");
            }

            // Any CompareWith other than Departure uses the last flight segment's arrival time,
            // which is null when the booking has no flight segments.
            DateTime? comDT = CompareWith == CompareWithEnum.Departure
                                ? book.GetDepartureDateUtc(context)
                                : book.GetAllFlightSegments(context, false).LastOrDefault()?.GetArrivalDateTimeUtc(context);

            // Without a comparison date no age can be judged, so the condition rejects.
            if (!comDT.HasValue)
                return TrueFalse(false);

            // The four branches combine All or Any with Less or More. A passenger with no birth
            // date, even after the attempt to fill it from secure info, fails every branch. Under
            // All, one such passenger rejects the booking. An empty passenger list makes All
            // accept and Any reject.
            if (PassengerAllOne == PassengerAllOneEnum.All)
            {
                // Less holds when the date CompareValue years after birth is later than the
                // comparison date, meaning that birthday has not yet been reached. Example: born
                // 2010-06-01, CompareValue 12, departure 2022-05-31. Then 2022-06-01 > 2022-05-31,
                // so the passenger counts as younger than 12.
                if (AgeCompareType == AgeCompareTypeEnum.Less)
                {
                    ret = (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).All(x =>
                               {
                                   DateTime? dob = x.GetBirthDayAndFillFromSecureInfoIfEmpty(context, book);
                                   return dob.HasValue && dob.Value.AddYears(CompareValue.Value) > comDT;
                               });
                }
                else
                {
                    // More holds when that anniversary is strictly earlier than the comparison
                    // date. With the same birth date and a departure on 2022-06-02, 2022-06-01 <
                    // 2022-06-02 counts as older than 12. A comparison date and time exactly equal
                    // to the anniversary satisfies neither More nor Less.
                    ret = (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).All(x =>
                               {
                                   DateTime? dob = x.GetBirthDayAndFillFromSecureInfoIfEmpty(context, book);
                                   return dob.HasValue && dob.Value.AddYears(CompareValue.Value) < comDT;
                               });
                }
            }
            else
            {
                if (AgeCompareType == AgeCompareTypeEnum.Less)
                {
                    ret = (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).Any(x =>
                               {
                                   DateTime? dob = x.GetBirthDayAndFillFromSecureInfoIfEmpty(context, book);
                                   return dob.HasValue && dob.Value.AddYears(CompareValue.Value) > comDT;
                               });
                }
                else
                {
                    ret = (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).Any(x =>
                               {
                                   DateTime? dob = x.GetBirthDayAndFillFromSecureInfoIfEmpty(context, book);
                                   return dob.HasValue && dob.Value.AddYears(CompareValue.Value) < comDT;
                               });
                }
            }

            return TrueFalse(ret);
        }

        /// <summary>
        /// More N becomes AgeFrom N-1 and Less N becomes AgeTo N, both inclusive bounds in the
        /// range condition. The all/one setting and the comparison date carry over unchanged. A
        /// null CompareValue gives a null bound. For example, More 18 becomes AgeFrom 17.
        /// </summary>
        public override Condition Upgrade()
        {
            PassengerAgeConditionEx r;
            switch (AgeCompareType)
            {
                case AgeCompareTypeEnum.More:
                    r = new PassengerAgeConditionEx {AgeFrom = CompareValue - 1, PassengerAllOne = PassengerAllOne, OnDate = CompareWith};
                    break;
                case AgeCompareTypeEnum.Less:
                    r = new PassengerAgeConditionEx {AgeTo = CompareValue, PassengerAllOne = PassengerAllOne, OnDate = CompareWith};
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return r;
        }
    }
}
