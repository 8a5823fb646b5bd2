/*
 * Records an informational history event when a reservation carries optional services linked to
 * flight segments, and renders it as a grid title, plain-text details and HTML details. Record
 * builds a Data payload from the GDS type plus visualizers made from the segments and services,
 * and stores it through FastRecord. The Show methods read that payload back with GetData and cope
 * with a null result. The renderers use the Services visualizer first; the title and plain-text
 * paths fall back to the older Svcs array. CleanupPersonalDataAsync scrubs passenger data from
 * both service collections and saves the event only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	/// <summary>
	/// HistoryItem: Historization for the issue: reservation has optional services has been found.
	/// </summary>
	public class HistoryItemFindBetterValueHasLinkedService : HistoryItemBase
	{
		/// <summary>
		/// HistoryItem constants.
		/// </summary>
		const int Id = 4082;

		/// <summary>
		/// Id and ItemClass go both to the base constructor and to FastRecord, so recorded events
		/// and the instance that interprets them carry the same pair.
		/// </summary>
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor: for detailinterpretation.
		/// </summary>
		public HistoryItemFindBetterValueHasLinkedService()
			: base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Record the historyitem.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsOptionalService[] services, IEnumerable<FlightSegmentDescriptor> segments)
		{
			///Record headers.
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession.GDSType,
				Segments = FlightSegmentDescriptorVisualizer.Create(
					segments),
				Services = OptionalServicesVisualizer.Create(context, services, book)
			});
		}

		/// <summary>
		/// Get short text that can be shown in the gridview.
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// GetData may yield null, so every access below is guarded with ?. or an explicit null
			// check.
			var data = GetData<Data>(historyEvent);

			if (data?.Services != null)
			{
				// With Services present, the title gets singular or plural words by count; e.g. 2
				// services on 1 segment gives "Reservation has optional services associated with
				// flight segment.".
				StringBuilder str = new StringBuilder("Reservation has optional service");
				if (data.Services.Count() != 1) str.Append('s');
				str.Append(" associated with flight segment");
				// A null Segments counts as plural, because null != 1 is true.
				if (data.Segments?.Count != 1) str.Append('s');
				str.Append('.');
				return str.ToString();
			}

			// A missing payload, or one without Svcs, gets a fixed plural title.
			if (data?.Svcs == null) return "Reservation has optional services associated with flight segments.";

			var stb = "Reservation has optional service";

			// This is the fallback for payloads that carry only the Svcs array; it pluralises the
			// same way, counting by array length.
			if (data.Svcs.Length != 1) stb += "s";

			stb += " associated with flight segment";

			if (data.Segments?.Count != 1) stb += "s";

			stb += ".";

			return stb;
		}

		/// <summary>
		/// Get detail text that can be shown in the details view. 
		/// </summary>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Without a payload there are no details, and callers get null rather than an empty
			// string.
			if (data == null) return null;

			var builder = new StringBuilder();

			builder.AppendLine("After optimization, optional services may be removed or not distributed to all segments.");
			builder.AppendLine("Manual restoration of previously ordered services will be required.");

			// Services wins. Svcs is printed only when Services is null and the array is
			// non-empty. A count of zero still prints "Optional service", since only counts above
			// one add 's'.
			if (data.Services != null)
			{
				builder.Append("Optional service");
				if (data.Services.Count() > 1) builder.Append('s');
				builder.AppendLine(":");
				// This passes false where ShowHtmlDetails passes true to the same call; the
				// trailing 1 is also given to svc.Print and Segments.Print.
				data.Services.Print(builder, false, 1);
			}
			else if (data.Svcs?.Length > 0)
			{
				builder.Append("Optional service");
				if (data.Svcs.Length > 1) builder.Append('s');
				builder.AppendLine(":");
				foreach (var svc in data.Svcs)
					svc.Print(builder, 1);
			}

			// A blank line separates the services block from the pricing segments block.
			builder.AppendLine();

			if (data.Segments != null)
			{
				builder.Append("Pricing segment");
				if (data.Segments.Count != 1) builder.Append('s');
				builder.AppendLine(":");
				data.Segments.Print(data.Gds, builder, 1);
			}

			return builder.ToString();
		}

		/// <summary>
		/// Get html-detail text that can be shown in the details view. 
		/// </summary>
		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null) return null;

            // The HTML layout needs segments; without them the base class renders the event
            // instead.
            if (data.Segments == null)
                return base.ShowHtmlDetails(context, historyEvent);

			var builder = new StringBuilder();

			HistoryHtmlStringBuilderHelper.Paragraph(builder, "After optimization, optional services may be removed or not distributed to all segments.");
			HistoryHtmlStringBuilderHelper.Paragraph(builder, "Manual restoration of previously ordered services will be required.", style: HistoryHtmlStyleEnum.Italic);

			if (data.Services != null)
			{
				HistoryHtmlStringBuilderHelper.LineStart(builder).Append("Optional service");
				if (data.Services.Count() > 1) builder.Append('s');
				HistoryHtmlStringBuilderHelper.LineEnd(builder.Append(':'));
				// The same call as the plain-text path, but with true for the HTML output.
				data.Services.Print(builder, true, 1);
			}

			// A paragraph holding only a non-breaking space gives a visible empty line between
			// services and segments.
			HistoryHtmlStringBuilderHelper.Paragraph(builder, "&nbsp;");

			HistoryHtmlStringBuilderHelper.LineStart(builder).Append("Pricing segment");
			// No null check is needed here, because the earlier return guarantees Segments is set.
			if (data.Segments.Count != 1) builder.Append('s');
			HistoryHtmlStringBuilderHelper.LineEnd(builder.Append(':'));
			data.Segments.Print(data.Gds, builder, 1, asHtml: true);

			return builder.ToString();
		}

		/// <summary>
		/// Cleanup event's personal data.
		/// </summary>
		public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
		{
			// Events whose payload is not this Data type are left untouched and report no change.
			if (historyEvent.Data is not Data data) return false;

			bool hasChanges = false;

			// This is a plain assignment, then |= for each legacy visualizer, so a change in any
			// one of them marks the event as changed.
			if (data.Services != null)
				hasChanges = await data.Services.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

			if (data.Svcs != null)
				foreach (var visualizer in data.Svcs)
					hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

			// The event is saved only after a change, and the result is true only if there was a
			// change and SaveAsync returned true.
			if (hasChanges)
				hasChanges &= await historyEvent.SaveAsync(context, ct: ct);

			return hasChanges;
		}

		#region Data

		/// <summary>
		/// Data description for historizator.
		/// </summary>
		public class Data
		{
			public GdsEnum Gds { get; set; }

			public FlightSegmentDescriptorVisualizer Segments { get; set; }

			/// <summary>
			/// Deprecated. Use Services instead.
			/// </summary>
			[Obsolete("Use Services")]
			public OptionalServiceVisualizer[] Svcs { get; set; }

			/// <summary>
			/// This is the current service payload; every renderer reads it first, and cleanup
			/// scrubs it together with Svcs.
			/// </summary>
			public OptionalServicesVisualizer Services { get; set; }
		}

		#endregion
	}
}
