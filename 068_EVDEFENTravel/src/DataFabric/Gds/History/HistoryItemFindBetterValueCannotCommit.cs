/*
 * Records and renders a history event for a failed commit of GDS changes. Record and RecordAsync
 * store the session's GDS, the PCC, the rebook list, the commit result, the last error text and a
 * reopen flag under Id 4028. ShowDetails checks the rebook list to tell a class rebooking apart
 * from a new creation named by PqName. It then adds an optional reopen notice, the errors built by
 * CommitResult.PrepareErrors, and the rebook list's own text.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueCannotCommit : HistoryItemBase {
	public class Data {
		public GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public GdsSegmentRebookList Rebooked { get; set; }
		/// <summary>
		/// The whole result is kept so that ShowDetails can call its PrepareErrors with LastError
		/// when rendering.
		/// </summary>
		public GdsSession.GdsFunctionResult CommitResult { get; set; }
		public string LastError { get; set; }
		/// <summary>
		/// Set from the reopenRequest argument; it only decides whether ShowDetails adds the
		/// reconnection notice.
		/// </summary>
		public bool Reopen { get; set; }
	}

	private const int Id = 4028;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	[UsedImplicitly]
	public HistoryItemFindBetterValueCannotCommit() : base(
		Id, ItemClass, SpecialIndicatorEnum.Unspecified) {
	}

	[UsedImplicitly]
	public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList rebooked, GdsSession.GdsFunctionResult commitResult, string lastError, bool reopenRequest) {
		
		return Record(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Rebooked = rebooked,
				CommitResult = commitResult,
				LastError = lastError,
				Reopen = reopenRequest
			}
		);
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList rebooked, GdsSession.GdsFunctionResult commitResult, string lastError, bool reopenRequest, CancellationToken ct) {
		
		return RecordAsync(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				Rebooked = rebooked,
				CommitResult = commitResult,
				LastError = lastError,
				Reopen = reopenRequest
			}, ct: ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		string countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? String.Empty;
		return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Sabre)} '{data?.Pcc}' ({countryCode}): {"Unable to commit changes"}.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		if (data == null) {
			return null;
		}

		// A segment counts as rebooked when its new booking class is non-blank and differs from
		// the old one. For example, Y to M counts, while Y to Y and Y to blank do not. When no
		// segment qualifies, the text speaks of a new creation named by PqName.
		bool isRebook = data.Rebooked.Any(sr => sr.BookingClassNew != sr.BookingClassOld && !String.IsNullOrWhiteSpace(sr.BookingClassNew));
		
		var output = new StringBuilder();
		output.Append("Cannot commit ");

		if (isRebook) {
			output.AppendLine("rebooked classes.");
		} else {
			output.Append("new ").Append(GdsSession.PqName(data.Gds)).AppendLine(" creation.");
		}

		if (data.Reopen) {
			output.AppendLine("An attempt will be made to reopen the connection to the GDS, regardless of the error received.");
			output.AppendLine();
		}

		// PrepareErrors combines the commit result with LastError into the error block, which is
		// followed by a blank line.
		output.AppendLine(data.CommitResult.PrepareErrors(data.LastError));
		output.AppendLine();
		// The rebook list's text closes the details.
		output.AppendLine(data.Rebooked.ToString(true, false));

		return output.ToString();
	}
}
