/*
 * Records the outcome of an EMD issuance as a history event, renders it as a title, plain text or
 * HTML, and strips personal data from it. RecordAsync loads every EMD of the booking and keeps
 * those whose numbers appear on the given services. It stores them with a visualizer of the
 * services that have no EMD numbers, and marks the event Error when any such service is present.
 * The three Show methods read this Data back through GetData and fall back to NotIssued when
 * Services holds nothing. CleanupPersonalDataAsync changes the same Data and saves the event only
 * when some visualizer reports a change.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueEmdResult : HistoryItemBase
	{
		/// <summary>
		/// The same Id goes to the base constructor and to Record, so recorded events and this
		/// renderer share it.
		/// </summary>
		const int Id = 5350;
		/// <summary>
		/// Only the default class; RecordAsync picks Info or Error per event.
		/// </summary>
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		public HistoryItemIssueEmdResult() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

		public class Data
		{
			public required EmdVisualizer[] Emds { get; set; }

			/// <summary>
			/// RecordAsync never sets this; the renderers read it only when Services has no items,
			/// while cleanup processes it whenever it is not null.
			/// </summary>
			[Obsolete("Use Services")] public OptionalServiceVisualizer[] NotIssued { get; set; }
			
			public OptionalServicesVisualizer Services { get; set; }
		}

		public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, GdsOptionalService[] services, GdsBooking book, CancellationToken ct)
		{
			// allEmds may be null; the null-conditional lookup below then yields null for every
			// number, so no EMD is listed.
			var allEmds = await book.GetEmdsAsync(context, ct).ConfigureAwait(false);
			var issuedEmds = new List<EmdVisualizer>();
			foreach (var svc in services.Where(x => x.EmdNumbers.Length != 0))
			{
				foreach (var emdNumber in svc.EmdNumbers)
				{
					var emd = allEmds?.FirstOrDefault(x => x.EmdNumber == emdNumber);
					if (emd == null) continue;
					// Deduplicates by display number, so two numbers resolving to the same
					// displayed EMD are added once.
					if (issuedEmds.Any(x => x.DisplayNumber == emd.DisplayEmdNumber)) continue;
					issuedEmds.Add(EmdVisualizer.Create(context, emd, book, true));
				}					
			}

			// A service counts as not issued when its EmdNumbersString is null or whitespace; this
			// test is separate from the EmdNumbers filter above.
			var svcVisualizer = OptionalServicesVisualizer.Create(context, services.Where(x => string.IsNullOrWhiteSpace(x.EmdNumbersString)), book);
			// A null visualizer or a count of 0 gives Info. For example, three services with one
			// blank EmdNumbersString give a count of 1, so Error.
			return Record(context, Id, (svcVisualizer?.Count() ?? 0) == 0 ? WorkHistoryItemClassEnum.Info : WorkHistoryItemClassEnum.Error, session,
				new Data { Emds = issuedEmds.ToArray(), Services = svcVisualizer });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Null data fails both tests and falls through to the plain completion title.
			if (data?.Services?.Count() > 0 || data?.NotIssued?.Length > 0) return "EMD issuance has been completed with errors.";
			return "EMD issuance has been completed.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			var b = new StringBuilder();

			if (data.Emds.Length != 0)
			{
				// Repeated display numbers collapse to their first occurrence before sorting, so
				// each EMD prints once in display-number order.
				var emds = data.Emds
					.DistinctBy(x => x.DisplayNumber)
					.OrderBy(x => x.DisplayNumber)
					.ToArray();
				b.AppendLine(emds.Length == 1 ? "Issued EMD" : "Issued EMDs:");
				foreach (var emd in emds)
				{
					emd.Print(b, 1);
					b.AppendLine();
				}
			}
			
			
			// Services takes precedence, so NotIssued is printed only when Services is null or
			// empty, and the two lists never both appear.
			if (data.Services?.Count() > 0)
			{
				b.AppendLine("Unable to issue EMD:");
				data.Services.Print(b, false, 1);
			}
			else if (data.NotIssued?.Length > 0)
			{
				b.AppendLine("Unable to issue EMD:");
				foreach (var svc in data.NotIssued)
				{
					svc.Print(b, 1);
					b.AppendLine();	
				}
			}

			return b.ToString();
		}

		/// <summary>
		/// Mirrors ShowDetails with the HTML paragraph and line helpers, PrintHtml, and the HTML
		/// flag of Services.Print.
		/// </summary>
		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			var b = new StringBuilder();

			if (data.Emds.Length != 0)
			{
				var emds = data.Emds
					.DistinctBy(x => x.DisplayNumber)
					.OrderBy(x => x.DisplayNumber)
					.ToArray();
				HistoryHtmlStringBuilderHelper.Paragraph(b, emds.Length == 1 ? "Issued EMD" : "Issued EMDs:");
				foreach (var emd in emds)
				{
					emd.PrintHtml(b, 1);
					HistoryHtmlStringBuilderHelper.Line(b);
				}
			}

			if (data.Services?.Count() > 0)
			{
				HistoryHtmlStringBuilderHelper.Paragraph(b, "Unable to issue EMD:");
				data.Services.Print(b, true, 1);
			}
			else if (data.NotIssued?.Length > 0)
			{
				HistoryHtmlStringBuilderHelper.Paragraph(b, "Unable to issue EMD:");
				foreach (var svc in data.NotIssued)
				{
					svc.PrintHtml(b, 1);
					HistoryHtmlStringBuilderHelper.Line(b);
				}
			}
			return b.ToString();
		}

		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
			List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Reads historyEvent.Data directly rather than through GetData, so any other payload
			// returns false untouched.
			if (!(historyEvent.Data is Data data)) return false;

			var hasChanges = false;
			foreach (var visualizer in data.Emds)
			{
				// The non-short-circuit |= still runs every visualizer's cleanup after one has
				// already reported a change.
				hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
			}

			if (data.Services != null)
			{
				hasChanges |= await data.Services.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
			}
			if (data.NotIssued != null)
			{
				foreach (var visualizer in data.NotIssued)
				{
					hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
				}
			}
			// Saves only when something changed, and the result then becomes the save's own return
			// value.
			if (hasChanges) hasChanges = await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
			return hasChanges;
		}
	}
}
