/*
 * Records a successful IMR file send and stores which GDS the session used. Record and RecordAsync
 * both use the fast base recorders, which return no event. Only the title is overridden, so the
 * details come from HistoryItemBase.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemSendImrFileOk : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5310;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info |
		                                                   WorkHistoryItemClassEnum.Info;

		public HistoryItemSendImrFileOk() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// GDSType is read from the session when recording, so gdsSession must not be null.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession)
		{
			FastRecord(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data
				{
					Gds = gdsSession.GDSType
				});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
		{
			return FastRecordAsync(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data
				{
					Gds = gdsSession.GDSType
				}, ct);
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// Entries stored without a payload get a title that names no GDS.
			return data == null ? "IMR file sent." : $"IMR file sent from {data.Gds}.";
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
		}
	}
}
