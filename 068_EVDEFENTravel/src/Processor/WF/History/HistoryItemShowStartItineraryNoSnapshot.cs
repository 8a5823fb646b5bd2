/*
 * Records and renders a fatal history entry stating that a segment state snapshot could not be
 * obtained for a step. Record and RecordAsync store the step id and an error text through the base
 * FastRecord helpers, and the detail view returns that text unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Data.Common;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemShowStartItineraryNoSnapshot : HistoryItemStepBase
	{
		private const int Id = 3078;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

		public HistoryItemShowStartItineraryNoSnapshot()
			: base(Id, ItemClass)
		{
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			// The title is fixed and needs no payload, so it renders even when Data cannot be
			// read.
			return "Processing requires to use a segment state snapshot, which cannot be obtained.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Returns null when no payload can be read.
			return data?.Error;
		}

		public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, Step step, GdsBooking book, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Error = error
			});
		}

		public static Task RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, Step step, GdsBooking book, string error, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Error = error
			}, ct);
		}

		public class Data : DataBase
		{
			public string Error { get; set; }
		}
	}
}
