/*
 * Records and renders a warning for an EMD void that failed, possibly after some EMDs were already
 * voided. RecordAsync stores the step id, the numbers requested for voiding, those actually voided
 * and the error, and returns the created event. OnGetShortError builds a brief label from the
 * error. ShowTitle picks singular or plural wording from the requested count, and ShowDetails
 * appends the voided numbers when there are any.
 */
using System;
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
	/// История -> Ошибка гашения EMD.
	/// </summary>
	public class HistoryItemStepGdsVoidEmdError : HistoryItemStepBase
	{
		/// <summary>
		/// Passed to the base constructor and to RecordAsync, which keeps recording and rendering
		/// tied to one id.
		/// </summary>
		private const int Id = 3186;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepGdsVoidEmdError() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
			public string[] ToVoid { get; set; }
			public string[] Voided { get; set; }
			public string Error { get; set; }
		}

		/// <summary>
		/// Записывает факт события в историю
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(
			DataContext context,
			GdsSession gdsSession,
			GdsActionStepBase step,
			string[] toVoid,
			string[] voided,
			string error,
			CancellationToken ct = default)
		{
			var data = new Data
			{
				StepId = step.Id,
				ToVoid = toVoid,
				Voided = voided,
				Error = error
			};

			return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A blank or missing error gives the generic "Void error". Otherwise the error is
			// prefixed, so an error "TIMEOUT" becomes "Void-TIMEOUT".
			return string.IsNullOrWhiteSpace(data?.Error) ? "Void error" : $"Void-{data.Error}";
		}

		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

			// A null payload or a null ToVoid makes the comparison false, so the plural wording is
			// used in that case.
			return data?.ToVoid?.Length == 1
					? $"{stepTitle}: Cannot void EMD."
					: $"{stepTitle}: Cannot void EMDs.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
            var data = GetData<Data>(historyEvent);
            // Without a payload there is no list, so details are null.
            if(data is null) return null;
            var details = data.ToVoid.Length == 1
					? $"Error:\n{data.Error}\n\nEMD number to void: \n\t{data.ToVoid[0]}"
					: $"Error:\n{data.Error}\n\nEMD numbers to void:\n\t{string.Join("\r\n\t", data.ToVoid)}";

			// The voided list is optional. For null the lifted comparison is false and nothing is
			// added, and likewise for empty.
			if (data.Voided?.Length > 0)
			{
				// One voided EMD gives "Voided EMD:" and a single indented line. More give the
				// plural heading with CRLF-tab separated numbers.
				if (data.Voided.Length == 1) details += "\nVoided EMD:\n\t" + data.Voided[0];
				else details += "\nVoided EMDs:\n\t" + string.Join("\r\n\t", data.Voided);
			}

			return details;
        }
    }
}
