/*
 * Records a failure to set a FOP, keeping the FOP text and the session's last command error. Both
 * recorders derive the same payload from the action and return the created event. The title quotes
 * the FOP, and the details return the error.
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
	public class HistoryItemSetFopError : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5302;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemSetFopError() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// The FOP text is PlainFop when it is not blank; otherwise it is the card's string form.
		/// The error is whatever the session's last command left, so this should be called right
		/// after the failing command.
		/// </summary>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsSetFopAction action)
		{
			return Record(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data
				{
					Fop = !String.IsNullOrWhiteSpace(action.PlainFop) ? action.PlainFop : action.Card.ToString(),
					Error = gdsSession.LastCommandError
				});
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsSetFopAction action, CancellationToken ct = default)
		{
			return RecordAsync(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data
				{
					Fop = !String.IsNullOrWhiteSpace(action.PlainFop) ? action.PlainFop : action.Card.ToString(),
					Error = gdsSession.LastCommandError
				}, ct);
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// With no payload, the title ends in empty quotes.
			return "Cannot set FOP \"" + data?.Fop + "\"";
		}

		public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return data?.Error;
		}

		public class Data
		{
			public String Fop { get; set; }
			public String Error { get; set; }
		}
	}
}
