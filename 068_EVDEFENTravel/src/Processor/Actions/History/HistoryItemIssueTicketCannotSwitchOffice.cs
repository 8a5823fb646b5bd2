/*
 * Records an Error event when switching a GDS session from one PCC to a ticketing PCC fails. It
 * keeps the GDS type and the session's last command error alongside both PCC values. The short
 * error, the title and the details use the GDS-specific PCC name and the stored error text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketCannotSwitchOffice : HistoryItemBase
	{
		const int Id = 5067;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
		public HistoryItemIssueTicketCannotSwitchOffice() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string FromPcc { get; set; }
			public string ToPcc { get; set; }
			public string Error { get; set; }
		}

		public static async Task RecordAsync(DataContext context, GdsSession session, string fromPcc, string toPcc, CancellationToken ct)
		{
			// GDSType and LastCommandError are read from the session at recording time, so the
			// call must come right after the failed switch for the error text to match it.
			await FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Error, session, new Data
			{
				Gds = session.GDSType,
				FromPcc = fromPcc,
				ToPcc = toPcc,
				Error = session.LastCommandError,
			}, ct).ConfigureAwait(false);
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return $"Change {GdsSession.PccName(data.Gds)} error";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Without data, a generic title is used that names no PCC.
			if (data == null) return $"Cannot switch to ticketing office.";
			return $"Cannot switch from {GdsSession.PccName(data.Gds)} '{data.FromPcc}' to ticketing {GdsSession.PccName(data.Gds)} '{data.ToPcc}'.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A missing, empty or whitespace-only error gives no details at all.
			if (string.IsNullOrWhiteSpace(data?.Error)) return null;
			return data.Error;
		}
	}
}
