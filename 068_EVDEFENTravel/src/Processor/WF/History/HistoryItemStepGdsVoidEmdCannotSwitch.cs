/*
 * Records and renders a warning raised when an EMD void step cannot switch to the required PCC.
 * RecordAsync stores the step id, the session's GDS type, the EMD numbers still to void and the
 * error, then passes them to FastRecordAsync. OnGetShortError supplies a brief label, ShowTitle
 * prefixes the step title, and ShowDetails lists the pending EMD numbers in singular or plural
 * form.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// История -> Ошибка смены ЦК.
	/// </summary>
	public class HistoryItemStepGdsVoidEmdCannotSwitch : HistoryItemStepBase
	{
		/// <summary>
		/// Used by both the constructor and FastRecordAsync, so both refer to the same event.
		/// </summary>
		private const int Id = 3184;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepGdsVoidEmdCannotSwitch() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
			public GdsEnum Gds { get; set; }
			public string[] ToVoid { get; set; }
			public string Error { get; set; }
		}

		/// <summary>
		/// Записывает факт события в историю
		/// </summary>
		public static Task RecordAsync(
			DataContext context,
			GdsSession gdsSession,
			GdsActionStepBase step,
			string[] toVoid,
			string error,
			CancellationToken ct)
		{
			var data = new Data
			{
				StepId = step.Id,
				Gds = gdsSession.GDSType,
				ToVoid = toVoid,
				Error = error
			};

			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The short label names the PCC for the stored GDS, falling back to Sabre when there
			// is no payload.
			return $"Change {GdsSession.PccName(data?.Gds ?? GdsEnum.Sabre)} error";
		}

		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

			// The step title is resolved from the scheme at render time. With no payload it is
			// empty, and the PCC name falls back to Sabre.
			return $"{stepTitle}: Cannot switch to {GdsSession.PccName(data?.Gds ?? GdsEnum.Sabre)}.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
            var data = GetData<Data>(historyEvent);
            // Without a payload there is nothing to list, so details are null.
            if(data is null) return null;
            // A single number sits on one tab-indented line. Several are joined by CRLF plus a
            // tab, so two numbers give "EMD numbers to void:" followed by two indented lines.
            return data.ToVoid.Length == 1
					? $"Error:\n{data.Error}\n\nEMD number to void: \n\t{data.ToVoid[0]}"
					: $"Error:\n{data.Error}\n\nEMD numbers to void:\n\t{string.Join("\r\n\t", data.ToVoid)}";
        }
    }
}
