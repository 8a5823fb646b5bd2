/*
 * Records an Error-class entry for a failed CTCE SSR write. RecordAsync stores the contact value
 * and the prepared error text; ShowTitle names the contact and ShowDetails returns the stored
 * error. Both display methods read through data?, so a missing payload gives an empty contact in
 * the title and null details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEnterContactInfoCtceSsrError() : HistoryItemBase(Id, ItemClass){

	private const int Id = 5165;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public class Data
	{
		public string Email { get; set; }

		public string Error { get; set; }
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string phone, GdsSession.GdsFunctionResult result, CancellationToken ct)
	{
		// The phone argument fills Data.Email, which the title prints after "for the email".
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {Email = phone, Error = result.PrepareErrors(gdsSession.LastCommandError)}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return $"Cannot write CTCE SSR to the reservation for the email {data?.Email}";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return data?.Error;
	}
}
