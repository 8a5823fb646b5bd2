/*
 * Records the EMD issuing condition's outcome when optional services exist but none are to be
 * issued. It keeps the requested SSR codes and a visualizer built from the booking's optional
 * services. ShowDetails and ShowHtmlDetails render the same content as plain text and as HTML from
 * the stored payload. CleanupPersonalDataAsync scrubs passenger data from both the current
 * visualizer and any legacy Svcs array, and saves the event only if something changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemNeedToIssueEmdConditionNoServicesToIssue: HistoryItemConditionBase
	{
		private const int Id = 7056;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		public HistoryItemNeedToIssueEmdConditionNoServicesToIssue(): base(Id, ItemClass)
		{
		}
		
		public static Task RecordAsync(DataContext context, NeedToIssueEmdCondition condition, DataFabric.GdsBooking book, string[] ssrCodes, DataFabric.GdsOptionalService[] optionalServices, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id, SsrCodes = ssrCodes, Services = OptionalServicesVisualizer.Create(context, optionalServices, book),
			}, ct);
		}
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "No optional services for EMD issuing.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			var b = new StringBuilder();
			if (data.SsrCodes?.Length > 0)
			{
				b.Append("Requested SSR code");
				// Pluralises the label, so codes A and B render as "Requested SSR codes:A, B."
				if (data.SsrCodes.Length > 1)
					b.Append('s');
				b.Append(':');
				b.Append(String.Join(", ", data.SsrCodes)).AppendLine(".");
			}

			data.Services?.Print(b);
			// Older payloads may carry the obsolete Svcs array; its entries are printed at indent
			// level 1 after the Services block.
			if (data.Svcs?.Length > 0)
			{
				foreach (var o in data.Svcs)
				{
					o.Print(b, 1);
				}
			}

			return b.ToString();
		}
		
		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			var b = new StringBuilder();
			if (data.SsrCodes?.Length > 0)
			{
				b.LineStart(0).Append("Requested SSR code");
				if (data.SsrCodes.Length > 1)
					b.Append('s');
				b.Append(':');
				b.Append(String.Join(", ", data.SsrCodes)).Append('.').LineEnd();
			}

			data.Services?.Print(b, true);
			if (data.Svcs?.Length > 0)
			{
				foreach (var o in data.Svcs)
				{
					o.PrintHtml(b, 1);
				}
			}

			return b.ToString();
		}
		
		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed,
			CancellationToken ct)
		{
			var data = historyEvent.Data as Data;
			if (data == null)
				return false;

			bool result = false;
			if (data.Services != null)
				result = await data.Services.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
			if (data.Svcs != null)
			{
				foreach (var visualizer in data.Svcs)
				{
					var r = result;
					// The non-short-circuit | keeps the await running for every visualizer, so
					// each one is cleaned even after an earlier one reported a change.
					result = r | await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
				}
			}

			// The event is saved only when some cleanup reported a change; the save result then
			// becomes the return value.
			if (result)
				return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
			else
				return false;
		}


		public class Data: DataBase
		{
			public string[] SsrCodes
			{
				get;
				set;
			}

			/// <summary>
			/// New records set only Services; this array is read only for events that already carry
			/// it.
			/// </summary>
			[System.Obsolete("Use Services")]
			public OptionalServiceVisualizer[] Svcs
			{
				get;
				set;
			}
			public OptionalServicesVisualizer Services
			{
				get;
				set;
			}
		}
	}
}
