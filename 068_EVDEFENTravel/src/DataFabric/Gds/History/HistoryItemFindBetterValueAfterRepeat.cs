/*
 * Records and displays an info-class history event noting that a better booking value was found
 * only on a second pricing request. Data keeps the GDS type from the session, whether the run was
 * a dry run, and the first pricing duration in milliseconds. ShowTitle picks its wording from
 * DryRun, and ShowDetails reports the duration.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueAfterRepeat : HistoryItemBase
	{
		private const int Id = 4205;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemFindBetterValueAfterRepeat()
		: base(Id, ItemClass)
		{ }

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public bool DryRun { get; set; }
			public long PricingDuration { get; set; }
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, bool dryRun, long pricingDuration, CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, DryRun = dryRun, PricingDuration = pricingDuration }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// The comparison with true sends a missing Data to the second wording, where r?.Gds
			// prints empty. A dry run reports a found possibility; otherwise the title reports an
			// improvement that was made.
			return r?.DryRun == true
				? $"The possibility to improve the booking was found after second request in {r.Gds}."
				: $"Improvement in the cost of the reservation is made after the second request for a price in {r?.Gds}.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// For PricingDuration 850, this starts "First pricing duration: 850ms". With no Data
			// the number is blank, but the text is still returned.
			return $"First pricing duration: {r?.PricingDuration}ms\nThe first pricing request did not return the better value for reservation.";
		}

		/// <summary>
		/// Record history item on the moment in the stack.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session descriptor.</param>
		/// <param name="dryRun">True if dry run is performed. The reservation is not updated.</param>
		/// <param name="pricingDuration">Duration of the first pricing.</param>
		/// <returns>Session history event descriptor.</returns>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, bool dryRun, long pricingDuration)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
				{
					Gds = gdsSession.GDSType,
					DryRun = dryRun,
					PricingDuration = pricingDuration
				});
		}
	}
}
