/*
 * Decides whether a booking's latest fixed price quotes include baggage. Two settings choose
 * whether all quotes or at least one quote must qualify, and whether all segments or at least one
 * segment within each quote must qualify. OnIsAcceptAsync fetches the quotes and passes them to
 * InnerPaxesCheck. Its predicate calls InnerSegmentsCheck on each quote's segment descriptors,
 * which applies the per-segment baggage test. The two helper classes turn the enum settings into
 * localized phrases used in DisplayName.
 */
#pragma warning disable 0618
#pragma warning disable 0612
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Common;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BrivoLio;
using MivoNix.Client;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Tasks;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "PnrProperties", Order = 3)]
	public class BaggageAllowedCondition
		: GdsBookingCondition
	{
        public BaggageAllowedCondition()
            : base("PNR_Props", false)
        {
			// The defaults are the strictest setting: every passenger quote and every segment in
			// it must include baggage.
			this.SegmentsCheckType = BaggageAllowedSegmentsEnum.AllSegments;
			this.PassengersCheckType = BaggageAllowedPassengersEnum.AllPassengers;
        }

		public override string NameOfBlock { get { return "Baggage included"; } }

		public override string DisplayName
		{
			get
			{
				// With the defaults and untranslated phrases, this reads "Baggage included for all
				// passengers on all segments of the route". ToLower folds the phrases into the
				// sentence.
				return $"Baggage included for {this.PassengersCheckType.ToHumanString().ToLower()} on {this.SegmentsCheckType.ToHumanString().ToLower()} of the route";
			}
		}

        public override string Description => "Allows to check if the reservation is priced using the fare(-s) including baggage.";

        public override bool HasProperties => true;

		[Display(Name = "Segments")]
		[EnumDataType(typeof(BaggageAllowedSegmentsEnum))]
		[UIHint("BaggageAllowedSegmentsEnum")]
		[Similar]
		public BaggageAllowedSegmentsEnum SegmentsCheckType { get; set; }

		[Display(Name = "Passengers")]
		[EnumDataType(typeof(BaggageAllowedPassengersEnum))]
		[UIHint("BaggageAllowedPassengersEnum")]
		[Similar]
		public BaggageAllowedPassengersEnum PassengersCheckType { get; set; }

        /// <summary>
        ///  An inner predicate evaluator for flight segments.
        ///  </summary>
        /// <param name="source">An inner predicate evaluated for a collection of flght segments.</param>
        /// <param name="segmentsCheckType">A segments' check specifier.</param>
        /// <param name="predicate">A predicate to evaluate for each fligt segment.</param>
        /// <returns>True/false result of inner segments evaluation.</returns>
        public static bool InnerSegmentsCheck(IEnumerable<FlightSegmentValuedDescriptor> source, BaggageAllowedSegmentsEnum segmentsCheckType, Func<FlightSegmentValuedDescriptor, bool> predicate)
        {
            // Only AtLeastOneSegment uses Any, and every other value, including undefined ones,
            // falls through to All. On an empty sequence All is true and Any is false, so a quote
            // with no segments passes under AllSegments and fails under AtLeastOneSegment.
            if (segmentsCheckType == BaggageAllowedSegmentsEnum.AtLeastOneSegment)
            {
                return source.Any(predicate);
            }

            return source.All(predicate);
        }

        /// <summary>
        /// An inner predicate evaluator for fixed price quotes.
        /// </summary>
        /// <param name="source">An inner predicate evaluated for a collection of fixed price quotes.</param>
        /// <param name="paxesCheckType">A passenger check specifier.</param>
        /// <param name="predicate">A predicate to evaluate for each fixed price quote.</param>
        /// <returns>True/false result of inner fixed price quotes evaluation.</returns>
        public static bool InnerPaxesCheck(IEnumerable<GdsFixedPQ> source, BaggageAllowedPassengersEnum paxesCheckType, Func<GdsFixedPQ, bool> predicate)
        {
            // Quotes follow the same rule: only AtLeastOnePassenger uses Any. With no quotes at
            // all, AllPassengers passes and AtLeastOnePassenger fails.
            if (paxesCheckType == BaggageAllowedPassengersEnum.AtLeastOnePassenger)
            {
                return source.Any(predicate);
            }

            return source.All(predicate);
        }

		#region Generated Methods

		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {            
            GdsFixedPQ[] pqs = book.GetLastPQs(context, false);

            // A segment counts as carrying baggage unless its Baggage value is present and zero,
            // so a missing Baggage value counts as included. Example with AtLeastOnePassenger and
            // AllSegments: quotes whose segments are [zero, 1PC] and [null] pass, because the
            // second quote's only segment qualifies.
            bool result = InnerPaxesCheck(pqs, PassengersCheckType, x => InnerSegmentsCheck(x.FlightSegmentValuedDescriptors, SegmentsCheckType, y => (y.Baggage != null && !y.Baggage.IsZero) || y.Baggage == null));

			return Task.FromResult(TrueFalse(result));
		}

		#endregion
	}

    public static class BaggageAllowedPassengersEnumHelper
    {
        public static string ToHumanString(this BaggageAllowedPassengersEnum value)
        {
            switch (value)
            {
                case BaggageAllowedPassengersEnum.AllPassengers:
                    return ResourceExtender.Localize("All passengers");
                case BaggageAllowedPassengersEnum.AtLeastOnePassenger:
                    return ResourceExtender.Localize("At least one passenger");
            }

            // Values not listed above fall back to the enum member name, which is not localized.
            return value.ToString();
        }
    }

    public static class BaggageAllowedSegmentsEnumHelper
    {
        public static string ToHumanString(this BaggageAllowedSegmentsEnum value)
        {
            switch (value)
            {
                case BaggageAllowedSegmentsEnum.AllSegments:
                    return ResourceExtender.Localize("All segments");
                case BaggageAllowedSegmentsEnum.AtLeastOneSegment:
                    return ResourceExtender.Localize("At least one segment");
            }

            // Values not listed above fall back to the enum member name, which is not localized.
            return value.ToString();
        }
    }
}
