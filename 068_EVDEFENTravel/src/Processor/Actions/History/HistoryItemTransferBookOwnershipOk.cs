using System.Threading;
using System.Threading.Tasks;
using System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// Transfer PNR ownership to another office completed.
	/// </summary>
	public class HistoryItemTransferBookOwnershipOk: HistoryItemBase
	{
		private const Int32 Id = 5316;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Data.
		/// </summary>
		public class Data
		{
			/// <summary>Office address into which PNR ownership will be transferred.</summary>
			public string OfficeId { get; set; }
		}

		/// <summary>
		/// Ctor.
		/// </summary>
		public HistoryItemTransferBookOwnershipOk()
			: base(Id, ItemClass)
		{
		}

		/// <summary>PNR ownership transferred to another office.</summary>
		public static void Record(DataContext context, GdsSession gdsSession, string officeId)
		{
			// Recorded after a successful transfer, with the target office stored for the title.
			FastRecord(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { OfficeId = officeId });
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string officeId, CancellationToken ct = default)
		{
			// Recorded after a successful transfer, with the target office stored for the title.
			return FastRecordAsync(context, Id, ItemClass, gdsSession: gdsSession, data: new Data { OfficeId = officeId }, ct: ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A missing office falls back to "another office" so the title still reads as a
			// complete sentence.
			return "Ownership of PNR is transferred to " + (data?.OfficeId ?? "another office") + ".";
		}
	}
}
