/*
 * Checks whether all passengers, or at least one, have an age within an inclusive range on the
 * departure date or the travel completion date. CalculateAge computes each age in whole years from
 * the passenger's birth date. Each result is wrapped in a PassengerAge record, marked Ok when in
 * range, and passed to history together with the comparison date. Either bound may be left open,
 * but OnCheckAsync requires at least one bound and rejects negative values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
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
    public class PassengerAgeConditionEx : GdsBookingCondition
    {
        public PassengerAgeConditionEx()
            : base("PNR_Elements", false)
        {
        }

        public override string NameOfBlock => "Passenger age (range)";

        public override string Description => "Allows to check if the age of one or all passengers is within a specified range.";

        public override bool HasProperties => true;

        /// <summary>
        /// Only One is evaluated as "at least one passenger"; every other value is evaluated as
        /// "all passengers". DisplayName prints no prefix for values other than All and One.
        /// </summary>
        [Similar]
        public PassengerAllOneEnum PassengerAllOne { get;
            set; }

        /// <summary>
        /// Inclusive lower bound in whole years; null leaves the range open below.
        /// </summary>
        [Similar]
        public int? AgeFrom { get;
            set; }

        /// <summary>
        /// Inclusive upper bound in whole years; null leaves the range open above.
        /// </summary>
        [Similar]
        public int? AgeTo { get;
            set; }

        [Similar]
        public CompareWithEnum OnDate { get;
            set; }

        public override string DisplayName
        {
            get
            {
                // With neither bound set, the block name is shown instead of a sentence. Example:
                // All, AgeFrom 2, AgeTo 11, Departure gives "All passengers are between 2 and 11
                // years of age (inclusive) on the departure date".
                if (!AgeFrom.HasValue && !AgeTo.HasValue)
                    return NameOfBlock;

                StringBuilder text = new StringBuilder();

                text = text.Append(PassengerAllOne== PassengerAllOneEnum.All
                                               ? "All passengers are "
                                               : PassengerAllOne== PassengerAllOneEnum.One
                                                     ? "At least one of passengers is "
                                                     : "");

                if (AgeFrom.HasValue && AgeTo.HasValue)
                    text = text.Append("between ").Append(AgeFrom.Value).Append(" and ").Append(AgeTo.Value).Append(" years of age (inclusive)");
                else if (AgeFrom.HasValue)
                    text = text.Append("over ").Append(AgeFrom.Value).Append(" years of age (inclusive)");
                else if (AgeTo.HasValue)
                    text = text.Append("under ").Append(AgeTo.Value).Append(" years of age (inclusive)");

                switch (OnDate)
                {
                    case CompareWithEnum.Departure:
                        text = text.Append(" on the departure date");
                        break;
                    case CompareWithEnum.TravelCompletion:
                        text = text.Append(" on the travel completion date");
                        break;
                }

                return text.ToString();
            }
        }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            if (!AgeFrom.HasValue && !AgeTo.HasValue)
                Error.AddError("At least one of the age assessment thresholds must be specified.");

            // The comparisons are lifted, so a null bound is never below zero and only a set
            // negative bound raises this error.
            if (AgeFrom < 0 || AgeTo < 0)
                Error.AddError("Age can be specified from 0 years.");

            // This step's own errors are added before the base check runs, and the base task is
            // returned directly.
            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession session,
            DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Departure uses the first flight segment's departure time and falls back to the
            // booking's departure date when there is no segment. Travel completion uses the last
            // segment's arrival time and has no fallback.
            DateTime? comparisionDate = OnDate == CompareWithEnum.Departure
                                            ? book.GetAllFlightSegments(context, false)?.FirstOrDefault()?.DepartureDateTime ?? book.GetDepartureDateUtc(context)
                                            : book.GetAllFlightSegments(context, false)?.LastOrDefault()?.ArrivalDateTime;

            // Without a comparison date no age can be computed, so the condition rejects without
            // recording history.
            if (!comparisionDate.HasValue)
                return False;

            GdsPassenger[] allPassengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

            // Every passenger gets a record, including those without a birth date, whose AgeOnDate
            // is then null.
            PassengerAge[] calculations = allPassengers.Select(x => new PassengerAge(x, CalculateAge(x.GetBirthDayAndFillFromSecureInfoIfEmpty(context, book), comparisionDate.Value)))
                                                       .ToArray();

            // A passenger is in range when the age is known and within each bound that is set; an
            // unknown age is never in range.
            PassengerAge[] found = calculations
                        .Where(x => x.AgeOnDate.HasValue && (!AgeFrom.HasValue || x.AgeOnDate >= AgeFrom.Value) && (!AgeTo.HasValue || x.AgeOnDate <= AgeTo.Value))
                        .ToArray();

            // Marks the in-range records so the history item can show which passengers matched.
            foreach (PassengerAge age in found)
            {
              age.Ok = true;
            }

            if (PassengerAllOne == PassengerAllOneEnum.One)
            {
                HistoryItemPassengerAgeConditionExOne.Record(context, this, calculations, comparisionDate.Value, found.Length>0);
                return TrueFalse(found.Length>0);
            }

            // Under All, every passenger must be in range, so one unknown age rejects. An empty
            // passenger list accepts because zero found equals zero passengers.
            HistoryItemPassengerAgeConditionExAll.Record(context, this, calculations, comparisionDate.Value, found.Length==calculations.Length);
            return TrueFalse(found.Length==calculations.Length);
        }

        /// <summary>
        /// Returns null when the birth date is unknown; otherwise the result is the difference in
        /// calendar years, adjusted by the birthday check below.
        /// </summary>
        public static int? CalculateAge(DateTime? dateOfBirth, DateTime onDate)
        {
            if (!dateOfBirth.HasValue)
                return null;
            int age = onDate.Year - dateOfBirth.Value.Year;
            // The year difference is reduced by one if the birthday in the year of onDate is after
            // onDate, so the age rises on the birthday itself: born 2010-06-01, on 2022-05-31
            // gives 11, on 2022-06-01 gives 12.
            if (dateOfBirth.Value.Date > onDate.Date.AddYears(-age))
                age--;

            return age;
        }

        /// <summary>
        /// Per-passenger result pairing a passenger with the computed age. Ok is set afterwards by
        /// OnIsAcceptAsync, not by the constructor.
        /// </summary>
        public class PassengerAge
        {
            public PassengerAge(GdsPassenger passenger, int? ageOnDate)
            {
                Passenger = passenger;
                AgeOnDate = ageOnDate;
            }

            public GdsPassenger Passenger { get; }
            public int? AgeOnDate { get; }

            public bool Ok { get; set; }
        }
    }
}
