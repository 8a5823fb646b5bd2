/*
 * Records a failure to commit changes, together with the error text. Record and RecordAsync both
 * return the created event. The title is fixed, and the details show the stored error.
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
	public class HistoryItemSetFopCommitError : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5307;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemSetFopCommitError() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// An explicit error is preferred, and only a null error falls back to the session's last
		/// command error. An empty string is kept as given, because ?? tests only for null.
		/// </summary>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, String error)
		{
			return Record(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data
				{
					Error = error ?? gdsSession.LastCommandError
				});
		}

		/// <summary>
		/// Async counterpart of Record, with the same fallback; the token goes to the base
		/// RecordAsync.
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, String error, CancellationToken ct = default)
		{
			return RecordAsync(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data
				{
					Error = error ?? gdsSession.LastCommandError
				}, ct);
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			return "Cannot commit changes.";
		}

		public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Null when there is no payload or no stored error.
			return data?.Error;
		}

		public class Data
		{
			public String Fop { get; set; }
			public String Error { get; set; }
		}
	}
}
