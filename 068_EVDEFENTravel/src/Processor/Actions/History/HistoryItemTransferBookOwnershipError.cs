using System.Threading;
using System.Threading.Tasks;
using System;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// Transfer PNR ownership to another office error.
	/// </summary>
	public class HistoryItemTransferBookOwnershipError: HistoryItemBase
	{
		private const Int32 Id = 5317;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Data.
		/// </summary>
		public class Data
		{
			/// <summary>Office address into which PNR ownership will be transferred.</summary>
			public string OfficeId { get; set; }

			/// <summary>
			/// Analyzed error.
			/// </summary>
			public AnalyzeErrorResult Error { get; set; }
		}

		/// <summary>
		/// Ctor.
		/// </summary>
		public HistoryItemTransferBookOwnershipError()
			: base(Id, ItemClass)
		{
		}

		/// <summary>An error occurred during the PNR ownership transfer was attempted.</summary>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string officeId)
		{
			// Unlike the other transfer entries, this returns the created event; the analyzed
			// error is read from the session, so gdsSession must not be null.
			return Record(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { OfficeId = officeId, Error = gdsSession.LastAnalyzedError });
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string officeId, CancellationToken ct = default)
		{
			// Unlike the other transfer entries, this returns the created event; the analyzed
			// error is read from the session, so gdsSession must not be null.
			return RecordAsync(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { OfficeId = officeId, Error = gdsSession.LastAnalyzedError }, ct: ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return "PNR ownership has not been transferred to " + (data?.OfficeId ?? "another office") + ".";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The details are only the analyzed error message, or null when either the data or the
			// error is missing.
			return data?.Error?.ErrorMsg;
		}
	}
}
