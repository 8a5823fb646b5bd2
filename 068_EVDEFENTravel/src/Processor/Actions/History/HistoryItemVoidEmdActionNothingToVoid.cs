/*
 * Records and renders an info history event stating that no EMD needed voiding. Record and
 * RecordAsync store an empty Data payload with the session, and ShowTitle returns a fixed text
 * without reading it.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// Nothing to Void.
	/// </summary>
	public class HistoryItemVoidEmdActionNothingToVoid: HistoryItemBase
	{
		private const int Id = 5145;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Data.
		/// </summary>
		public class Data
		{
		}

		/// <summary>
		/// Ctor.
		/// </summary>
		public HistoryItemVoidEmdActionNothingToVoid() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession)
		{
			// The payload carries no fields, and the sync and async variants store the same event.
			FastRecord(context, Id, ItemClass, gdsSession: gdsSession, data: new Data());
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession: gdsSession, data: new Data(), ct: ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// The title is the same for every stored event of this kind.
			return "No EMD to void.";
		}
	}
}
