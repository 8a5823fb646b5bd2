/*
 * Records whether a booking's TTL differs from the previous TTL for a TTL condition, together with
 * the free-text info for each. It renders this as a title plus a two-line comparison. RecordAsync
 * copies all values into Data for FastRecordAsync.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBookingTTLConditionCheckPreviousResult : HistoryItemConditionBase
{
	private const int Id = 7000 + 26;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemBookingTTLConditionCheckPreviousResult() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, BookingTTLCondition condition, DateTime? ttl, DateTime? prevTtl,
		string ttlInfo, string prevTtlInfo, bool result, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Ttl = ttl,
			PrevTtl = prevTtl,
			TtlInfo = ttlInfo,
			PrevTtlInfo = prevTtlInfo,
			Result = result,
		};

		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);
		// Without stored data only a neutral title is shown.
		if (d == null)
			return "TTL compared.";

		return d.Result ? "TTL has changed." : "TTL has not changed.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);

		// A null Ttl or PrevTtl prints as nothing. The spaces after "Previous TTL:" make it 17
		// characters, the same length as "Reservation TTL: ", so the two values line up.
		return d == null ? null : $"Reservation TTL: {d.Ttl:u} : {d.TtlInfo}\nPrevious TTL:    {d.PrevTtl:u} : {d.PrevTtlInfo}";
	}

	public class Data : DataBase
	{
		public DateTime? Ttl { get; set; }
		public DateTime? PrevTtl { get; set; }
		public string TtlInfo { get; set; }
		public string PrevTtlInfo { get; set; }
		public bool Result { get; set; }
	}
}
