/*
 * Logs an Error-class entry when writing a phone SSR to the reservation fails, keeping the phone's
 * type, number and prepared error text. The title shows the number with its type in parentheses,
 * and the details show the error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEnterContactInfoCtcmSsrError() : HistoryItemBase(Id, ItemClass){

	private const int Id = 5163;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public class Data
	{
		public PhoneTypeEnum PhoneType { get; set; }

		public string Phone { get; set; }

		public string Error { get; set; }
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, PhoneInfo phone, GdsSession.GdsFunctionResult result, CancellationToken ct)
	{
		// Unlike the ZENBEVIA variant, this takes a PhoneInfo, so the type is recorded along with
		// PhoneNumber; phone must be non-null because both members are read directly.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {PhoneType = phone.PhoneType, Phone = phone.PhoneNumber, Error = result.PrepareErrors(gdsSession.LastCommandError)}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return $"Cannot write SSR to the reservation for the phone {data?.Phone} ({data?.PhoneType})";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return data?.Error;
	}
}
