/*
 * Decides whether a booking's flight segments use the configured cabin classes, requiring either
 * every segment to match (ForAll) or at least one. OnCheckAsync validates the setup by rejecting
 * an empty class list; OnIsAcceptAsync then optionally drops segments that have already departed,
 * records the remaining segments to history and compares the count of matching segments with the
 * total. When no segments remain, AmbiguousBehaviour chooses the outcome instead.
 */
using System;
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
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;
using ArgumentOutOfRangeException = System.ArgumentOutOfRangeException;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "PnrProperties", Order = 11)]
	public class CabinClassCondition : GdsBookingCondition
	{
		/// <summary>
		/// Конструктов класса <see cref="CabinClassCondition" />
		/// </summary>
		public CabinClassCondition()
			: base("Reservation", false)
		{
		}

		[Similar]
		public AmbiguousBehaviourEnum AmbiguousBehaviour { get; set; } = AmbiguousBehaviourEnum.Fail;

		[UIHint(nameof(CabinClassEnum))]
		[Similar(NoOrderCheck = true)]
		public CabinClassEnum[] CabinClasses { get; set; }

		/// <summary>
		/// Example: with 3 segments of which 2 are in a listed class, ForAll true gives false (2 ≠
		/// 3) and ForAll false gives true (2 ≠ 0).
		/// </summary>
		[Similar]
		public bool ForAll { get; set; }

		[Similar]
		public bool OnlyFuture { get; set; }

		public override bool HasProperties => true;

		public override string DisplayName => "Cabin class";

		public override string Description
		{
			get { return "Allows to check if all or any segments have specified classes."; }
		}

		protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			// A null list is rejected as well as an empty one, because OnIsAcceptAsync calls Any
			// on CabinClasses and would throw on null; the base check still runs after the error
			// is added.
			if (CabinClasses == null || CabinClasses.Length == 0)
				Error.AddError("At least one cabin class must be specified.");

			return base.OnCheckAsync(context, checkData, ct);
		}


		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// Retrieve flight segments.
			var flightSegments = book.GetAllFlightSegments(context);
			// The comparison with DateTime.UtcNow is strict, so a segment departing at exactly the
			// current instant is treated as past and dropped.
			if (OnlyFuture)
				flightSegments = flightSegments
					.Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow)
					.ToArray();

			// We need to prevent false detection if there are no flight segments (if booking had been canceled).
			if (flightSegments.Length == 0)
			{
				var noSegments = HistoryItemCabinClassConditionNoSegments.Record(context, this);
				// With zero segments, Ok returns true, Fail (the default) returns false, and Fatal
				// throws with the recorded history item attached; any other enum value throws
				// ArgumentOutOfRangeException.
				switch (AmbiguousBehaviour)
				{
					case AmbiguousBehaviourEnum.Ok:
						return True;

					case AmbiguousBehaviourEnum.Fail:
						return False;

					case AmbiguousBehaviourEnum.Fatal:
						throw new FatalFunctionCallException(DisplayName, "No segments to check Cabin Class", noSegments);

					default:
						throw new ArgumentOutOfRangeException();
				}
			}

			// Write to History for debug reasons
			HistoryItemCabinClassConditionSegments.Record(context, this, flightSegments);

			// Retrieve segments.
			var selected = flightSegments
				.Where(x => CabinClasses.Any(c => c == x.CabinClass))
				.ToArray();

			// Process retrieved segments.
			return TrueFalse(ForAll ? selected.Length == flightSegments.Length : selected.Length != 0);
		}
	}
}
