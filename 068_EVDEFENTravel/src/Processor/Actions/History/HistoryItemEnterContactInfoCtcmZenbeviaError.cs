/*
 * Stores and renders the Error-class entry for a failed ZENBEVIA phone write. RecordAsync saves
 * the number and the error text built by PrepareErrors; ShowTitle prints the number and
 * ShowDetails the error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Error entry for a failed ZENBEVIA phone write; it takes a bare number string, so only the number is
/// recorded.
/// </summary>
public class HistoryItemEnterContactInfoCtcmZenbeviaError() : HistoryItemBase(Id, ItemClass){

	private const int Id = 5162;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public class Data
	{
		/// <summary>
		/// Nullable and never set by RecordAsync, so it stays null in entries recorded here; the
		/// title does not print it.
		/// </summary>
		public PhoneTypeEnum? PhoneType { get; set; }

		public string Phone { get; set; }

		public string Error { get; set; }
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string phoneNumber, GdsSession.GdsFunctionResult result, CancellationToken ct)
	{
		// PrepareErrors receives the session's LastCommandError as it stands now, so the stored
		// text reflects the session state at recording time.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {Phone = phoneNumber, Error = result.PrepareErrors(gdsSession.LastCommandError)}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return $"Cannot write ZENBEVIA to the reservation for the phone {data?.Phone}";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return data?.Error;
	}
}
