/*
 * Records and renders an info history event after a ticketing element has been changed. Record and
 * RecordAsync store only the text of the session's last command in Data, passing no session to the
 * recording call, and ShowDetails prints that text back. The action argument is not read.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// Modified ticketing element.
	/// </summary>
	public class HistoryItemTkElementModified : HistoryItemBase
	{
		private const Int32 Id = 5362;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Data.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// LastCommand.
			/// </summary>
			public string LastCommand { get; set; }
		}

		/// <summary>
		/// Ctor.
		/// </summary>
		public HistoryItemTkElementModified()
			: base(Id, ItemClass)
		{
		}

		/// <summary>Ticketing element modified.</summary>
		public static void Record(DataContext context, GdsSession session, GdsUpdateTkElementAction action)
		{
			// session must not be null, since its LastCommand is read directly; the sync and async
			// variants build the same payload.
			FastRecord(context, Id, ItemClass, gdsSession: null, data: new Data()
			{
				LastCommand = session.LastCommand,
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession session, GdsUpdateTkElementAction action, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession: null, data: new Data()
			{
				LastCommand = session.LastCommand,
			}, ct: ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return "Tk element modified";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			// A null LastCommand yields just the label, because string concatenation treats null
			// as empty.
			return "Last command: " + data.LastCommand;
		}
	}
}
