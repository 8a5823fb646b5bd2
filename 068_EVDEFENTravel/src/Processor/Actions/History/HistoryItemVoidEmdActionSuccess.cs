/*
 * Records and renders an info history event for a successful EMD void, marked with the success
 * indicator in its constructor. Record and RecordAsync store the voided numbers, turning null into
 * an empty array, and ShowDetails lists them.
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
	/// Success Void.
	/// </summary>
	public class HistoryItemVoidEmdActionSuccess: HistoryItemBase
	{
		private const int Id = 5147;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Data.
		/// </summary>
		public class Data
		{
			public string[] Voided { get; set; }
		}

		/// <summary>
		/// Ctor.
		/// </summary>
		public HistoryItemVoidEmdActionSuccess() : base(Id, ItemClass, SpecialIndicatorEnum.Success)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, string[] voided)
		{
			FastRecord(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { Voided = voided ?? [] });
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] voided, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { Voided = voided ?? [] }, ct: ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Successful EMD void.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Voided?.Length > 0)
				return data.Voided.Length == 1 ? "Voided EMD number: " + data.Voided[0] : "Voided EMDs numbers:\r\n\t" + string.Join("\r\n\t", data.Voided);
			return null;
		}
	}
}
