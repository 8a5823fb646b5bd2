/*
 * Records and renders a fatal history event raised when a start step finds PQs whose creators are
 * not on the allowed signature list. RecordAsync packs the step id, the session's GDS type, the
 * allowed signatures and the offending PQs into a Data payload and passes it to the base
 * RecordAsync, returning the created event. ShowTitle and ShowDetails later read that payload back
 * with GetData to build the text.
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
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// История -> Неприемлемая подпись пользователя PQ
	/// </summary>
	public class HistoryItemStartStepWrongPqSignature : HistoryItemStepBase
	{
		/// <summary>
		/// Used both by the constructor and by RecordAsync, so a stored event carries the same id
		/// as this renderer.
		/// </summary>
		private const int Id = 3043;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStartStepWrongPqSignature()
			: base(Id, ItemClass)
		{ }

		public class Data : DataBase
		{
			public GdsEnum Gds { get; set; }
			public string[] Allowed { get; set; }
			public GdsFixedPQ[] ProblemPqs { get; set; }
		}

		/// <summary>
		/// Записывает факт события в историю
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(
			DataContext context,
			GdsSession gdsSession,
			GdsStartStep step,
			string[] allowedSignatures,
			GdsFixedPQ[] problemPqs,
			CancellationToken ct = default)
		{
            var data = new Data
			{
				StepId = step.Id,
				Gds = gdsSession.GDSType,
				Allowed = allowedSignatures,
				ProblemPqs = problemPqs
			};

			return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// If no payload can be read, the title falls back to the Sabre name for a PQ instead
			// of failing.
			return $"Unacceptable user signature under {GdsSession.PqName(data?.Gds ?? GdsEnum.Sabre)}";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
            var data = GetData<Data>(historyEvent);
            // Without a payload there is nothing to list, so details are null.
            if(data is null) return null;
            // Allowed signatures are comma-joined, and each problem PQ is shown in brief form on
            // its own CRLF-separated line under "Conflict:".
            return $"List of accepted creators of {GdsSession.PqName(data.Gds)} ({string.Join(", ", data.Allowed)}) does not allow to process this reservation.\nConflict:\n{string.Join("\r\n", data.ProblemPqs.Select(x => x.Display(GdsPQ.DisplayFlags.Brief)))}";
        }
    }
}
