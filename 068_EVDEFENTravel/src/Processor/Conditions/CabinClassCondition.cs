/*
 * Tests the cabin class of a booking's flight segments against a configured list, requiring either
 * every segment or at least one to match. OnCheckAsync rejects a configuration with no classes.
 * OnIsAcceptAsync optionally keeps only future segments, records which segments it examines, then
 * counts those whose class is in the list.
 */
using System;
using System.Collections.Generic;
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
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "PnrProperties", Order = 11)]
	public class CabinClassCondition : GdsBookingCondition
	{

		public CabinClassCondition() : base("Reservation")
		{
		}

		/// <summary>
		/// Decides the result when no segments remain: Ok passes, Fail fails, Fatal throws
		/// FatalFunctionCallException and any other value throws ArgumentOutOfRangeException.
		/// </summary>
		[Similar]
		public AmbiguousBehaviourEnum AmbiguousBehaviour { get; set; } = AmbiguousBehaviourEnum.Fail;

		[System.ComponentModel.DataAnnotations.UIHint(nameof(CabinClassEnum))]
		[Similar(NoOrderCheck = true)]
		public CabinClassEnum[] CabinClasses { get; set; }

		/// <summary>
		/// True requires every examined segment to match; false needs just one match.
		/// </summary>
		[Similar]
		public bool ForAll { get; set; }

		[Similar]
		public bool OnlyFuture { get; set; }

        public override bool HasProperties => true;
		public override string DisplayName => "Cabin class";
		public override string Description => "Allows to check if all or any segments have specified classes.";

		protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			if (CabinClasses is null || CabinClasses.Length == 0)
				Error.AddError("At least one cabin class must be specified.");
			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			var flightSegments = book.GetAllFlightSegments(context);
			// A segment counts as future only if it departs strictly after the current UTC time,
			// so one departing exactly now is dropped.
			if (OnlyFuture)
				flightSegments = flightSegments.Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow).ToArray();
			if (flightSegments.Length == 0)
			{
				// The no-segments record is written before the switch, so it exists for every
				// AmbiguousBehaviour outcome, including the thrown ones.
				var historyEvent = await HistoryItemCabinClassConditionNoSegments.RecordAsync(context, this, ct).ConfigureAwait(false);
				switch (AmbiguousBehaviour)
				{
					case AmbiguousBehaviourEnum.Ok: return True;
					case AmbiguousBehaviourEnum.Fail: return False;
					case AmbiguousBehaviourEnum.Fatal: throw new FatalFunctionCallException(DisplayName, "No segments to check Cabin Class", historyEvent);
					default: throw new ArgumentOutOfRangeException();
				}
			}
			await HistoryItemCabinClassConditionSegments.RecordAsync(context, this, flightSegments, ct).ConfigureAwait(false);
			var selected = flightSegments.Where(x => CabinClasses.Any(c => c == x.CabinClass)).ToArray();
			// E.g. three segments with two matching: ForAll gives False because 2 differs from 3,
			// otherwise True because 2 is not zero.
			return TrueFalse(ForAll ? selected.Length == flightSegments.Length : selected.Length != 0);
		}
    }
}
