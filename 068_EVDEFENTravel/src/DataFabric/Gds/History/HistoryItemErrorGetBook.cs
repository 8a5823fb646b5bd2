/*
 * Snapshots a GDS session's type and current PCC, with an error text, into an error-class history
 * entry, and later formats that stored payload for display. RecordAsync and Record build the same
 * Data payload and pass it to the base class's fast recording path. ShowTitle and ShowDetails read
 * it back with GetData.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemErrorGetBook : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.ErrorGetBook;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#region Construction

		public HistoryItemErrorGetBook()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods
		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string error, CancellationToken ct)
		{
			// A null error is stored as a fixed fallback text, so Error is never null for entries
			// written by either recorder.
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = gdsSession.CurrentPCC,
				Error = error ?? "Unknown error/"
			}, ct);
		}
		#endregion // Public, static methods

		#region HistoryItemBase methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// If the payload cannot be read, data?.Gds is null and the title ends with an empty
			// GDS name instead of throwing.
			return $"Cannot load reservation from {data?.Gds}.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;

			// A blank or whitespace Pcc shows only the error. Otherwise the PCC label for the GDS,
			// the PCC and a newline come before it.
			return (string.IsNullOrWhiteSpace(data.Pcc) ?
				data.Error : $"{GdsSession.PccName(data.Gds)}: {data.Pcc}\n{data.Error}");
		}

		#endregion // HistoryItemBase methods

		#region Available properties

		public class Data
		{
			public GdsEnum Gds
			{
				get;
				set;
			}
			/// <summary>
			/// Marked required, so any new initializer of Data must set Pcc and Error or it will
			/// not compile.
			/// </summary>
			public required string Pcc
			{
				get;
				set;
			}
			public required string Error
			{
				get;
				set;
			}
		}
		#endregion // Available properties

		public static void Record(DataContext context, GdsSession gdsSession, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = gdsSession.CurrentPCC,
				Error = error ?? "Unknown error/"
			});
		}
	}
}
