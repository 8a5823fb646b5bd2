/*
 * Records the EMD issuing condition's positive outcome together with a visualizer of the booking's
 * optional services to issue. The display methods handle three payload shapes. The first is the
 * obsolete Services array of raw optional services, which, when non-empty, is formatted directly
 * and skips everything else. The second is the obsolete Svcs visualizer array, and the third is
 * the current OptionalServices visualizer. CleanupPersonalDataAsync walks the two visualizer
 * shapes and saves the event only when one of them reports a change.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemNeedToIssueEmdConditionTrue: HistoryItemConditionBase
	{
		private const int Id = 7057;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		public HistoryItemNeedToIssueEmdConditionTrue(): base(Id, ItemClass)
		{
		}
		
		public static Task RecordAsync(DataContext context, NeedToIssueEmdCondition condition, DataFabric.GdsBooking book, DataFabric.GdsOptionalService[] services, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id, OptionalServices = OptionalServicesVisualizer.Create(context, services, book),
			}, ct);
		}
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Optional services for EMD issuing:";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			// Raw legacy services render one line per service as "SsrCode PaxIndex:
			// CommercialName". Under it comes one tab-indented line per coupon with the carrier,
			// the departure date as upper-case invariant ddMMM (for example 05MAR), the route, and
			// SsrStatus falling back to Status.
			if (data.Services?.Length > 0)
				return "\t" + string.Join("\r\n\t", data.Services.Select(s => $"{s.SsrCode} {s.PaxIndex}: {s.CommercialName}\n\t\t{string.Join("\r\n\t\t", s.Coupons.Select(cpn => $"{cpn.CarrierCode} {cpn.DepartureDate.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant()} {cpn.DepartureCode}{cpn.ArrivalCode} {cpn.SsrStatus ?? cpn.Status}"))}"));

			var b = new StringBuilder();
			data.OptionalServices?.Print(b);
			if (data.Svcs?.Length > 0)
			{
				foreach (var o in data.Svcs)
				{
					// Legacy visualizers print at indent level 0 here, unlike the level 1 used by
					// the no-services-to-issue entry.
					o.Print(b, 0);
				}
			}

			return b.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			// Builds the same text as ShowDetails and converts it as preformatted text to HTML, so
			// both views of legacy payloads match.
			if (data.Services?.Length > 0)
				return SystemEmail.PreformattedToHtml("\t" + string.Join("\r\n\t", data.Services.Select(s => $"{s.SsrCode} {s.PaxIndex}: {s.CommercialName}\n\t\t{string.Join("\r\n\t\t", s.Coupons.Select(cpn => $"{cpn.CarrierCode} {cpn.DepartureDate.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant()} {cpn.DepartureCode}{cpn.ArrivalCode} {cpn.SsrStatus ?? cpn.Status}"))}")));

			var b = new StringBuilder();
			data.OptionalServices?.Print(b, true);
			if (data.Svcs?.Length > 0)
			{
				foreach (var o in data.Svcs)
				{
					o.PrintHtml(b, 0);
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
			if (data.OptionalServices != null)
				result = await data.OptionalServices.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
			if (data.Svcs != null)
			{
				foreach (var visualizer in data.Svcs)
				{
					var r = result;
					// The | operator is used instead of || so the await still runs and every
					// visualizer is cleaned.
					result = r | await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
				}
			}

			// && skips the save when nothing changed; otherwise the save result is returned.
			return result 
				&& await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
		}


		public class Data: DataBase
		{
			[System.Obsolete("Use OptionalServices")]
			public DataFabric.GdsOptionalService[] Services
			{
				get;
				set;
			}
			[System.Obsolete("Use OptionalServices")]
			public OptionalServiceVisualizer[] Svcs
			{
				get;
				set;
			}
			public OptionalServicesVisualizer OptionalServices
			{
				get;
				set;
			}
		}
	}
}
