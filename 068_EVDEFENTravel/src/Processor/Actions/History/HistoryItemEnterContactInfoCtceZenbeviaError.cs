/*
 * Builds and displays the history entry logged when a CTCE ZENBEVIA write fails. The record call
 * keeps the contact value plus combined error text, and the display methods read that payload
 * back, giving null details if it is absent.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Error entry for a CTCE ZENBEVIA write to the reservation that failed.
/// </summary>
public class HistoryItemEnterContactInfoCtceZenbeviaError() : HistoryItemBase(Id, ItemClass){

	private const int Id = 5164;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public class Data
	{
		public string Email { get; set; }

		public string Error { get; set; }
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string phone, GdsSession.GdsFunctionResult result, CancellationToken ct)
	{
		// The error text comes from result.PrepareErrors given the session's current
		// LastCommandError, and the phone argument is stored as Email.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {Email = phone, Error = result.PrepareErrors(gdsSession.LastCommandError)}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return $"Cannot write CTCE ZENBEVIA to the reservation for the email {data?.Email}";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return data?.Error;
	}
}
