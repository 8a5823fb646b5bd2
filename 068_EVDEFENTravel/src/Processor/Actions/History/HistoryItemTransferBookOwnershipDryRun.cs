using System.Threading;
using System.Threading.Tasks;
using System;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// Transfer PNR ownership to another office completed, but dry run mode is active.
	/// </summary>
	public class HistoryItemTransferBookOwnershipDryRun: HistoryItemBase
	{
		private const Int32 Id = 5315;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Data.
		/// </summary>
		public class Data
		{
			/// <summary>Office address into which PNR ownership will be transferred.</summary>
			public string OfficeId { get; set; }
		}

		/// <summary>
		/// Ctor.
		/// </summary>
		public HistoryItemTransferBookOwnershipDryRun()
			: base(Id, ItemClass)
		{
		}

		/// <summary>PNR ownership transfer skipped due to dry run mode.</summary>
		public static void Record(DataContext context, GdsSession gdsSession, string officeId)
		{
			// Records that a transfer was skipped; OfficeId names the target office that would
			// have been used.
			FastRecord(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { OfficeId = officeId });
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string officeId, CancellationToken ct = default)
		{
			// Records that a transfer was skipped; OfficeId names the target office that would
			// have been used.
			return FastRecordAsync(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { OfficeId = officeId }, ct: ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// When the office is unknown, the title uses the words "another office".
			return "Ownership of PNR should has been transferred to " + (data?.OfficeId ?? "another office") + " but was ignored due to dry run mode.";
		}
	}
}
