/*
 * Records a warning when processing is postponed after an error, and renders it as plain text and
 * as HTML. RecordAsync accepts a null error event and a null postpone request, storing a null
 * index or source in those cases. Shield may also be null, so every renderer checks it.
 * ShowDetails and ShowHtmlDetails build the same content in the same order: a shield summary, the
 * triggering event resolved by index when possible, the postpone source, and the maximum term and
 * first occurrence.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;

namespace EVDEFEN.Processor.History
{
	public class HistoryItemErrorShieldPostpone: HistoryItemBase
	{
		private const int Id = 1027;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemErrorShieldPostpone(): base(Id, ItemClass)
		{
		}

		public class Data
		{
			/// <summary>
			/// Nullable so an entry can be recorded without a triggering event.
			/// </summary>
			public Int64? HistoryEventIndex { get; set; }
			public ErrorShield Shield { get; set; }
			public string PostponeSource { get; set; }
		}

		public static Task RecordAsync(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData, CancellationToken ct)
		{
			var data = new Data
				{
					HistoryEventIndex = errorHistoryEvent?.Index,
					Shield = errorShield,
					PostponeSource = postponeRequestData?.Source
				};

			return FastRecordAsync(context, Id, ItemClass, null, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// The title names the postpone time only when a shield was stored.
			return data?.Shield == null
				? $"The processing was postponed after error."
				: $"The processing was postponed after error till {DateTimeHelper.ToSmartString(data.Shield.PostponeTime, CultureDomain.UnitedKingdomCultureInfo)} UTC.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;

			var sb = new StringBuilder();

			// A count of exactly one gets a fixed sentence. Any other count, including zero, gets
			// the pluralised form with its start time, and a null shield adds nothing.
			if (data.Shield?.Count == 1)
				sb.AppendLine("Protection against consecutive errors registered first error");
			else if (data.Shield != null)
				sb.AppendFormat("Protection against consecutive errors registered {0}, starting from {1}.\n",
					PluralStrings.GetPluralString("en", "error", data.Shield.Count),
					data.Shield.FirstOccurence.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo));

			sb.AppendLine("Postpone after error:");

			// With no index stored, this mark reads "History event: #" with nothing after it, and
			// no lookup is tried.
			var eventIndexMark = $"History event: #{data.HistoryEventIndex}";

			var errorHistoryEvent = data.HistoryEventIndex.HasValue ? ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.Value.ToString(), context, false) : null;

			if (errorHistoryEvent != null)
			{
				eventIndexMark = errorHistoryEvent.ToString(context);
			}

			sb.AppendLine(eventIndexMark);
			sb.AppendLine();

			// Whitespace-only sources are skipped as well as null or empty ones.
			if ( !string.IsNullOrWhiteSpace(data.PostponeSource))
				sb.Append("Postpone source: ").AppendLine(data.PostponeSource);

			if (data.Shield != null)
			{
				// Both TimeSpan extremes are skipped, so only a term between them is printed.
				// FirstOccurence below follows the same rule with DateTime extremes.
				if (data.Shield.MaxPostponeTime != TimeSpan.MaxValue && data.Shield.MaxPostponeTime != TimeSpan.MinValue)
					sb.Append("Maximum postpone term: ").AppendLine(data.Shield.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));

				if (data.Shield.FirstOccurence != DateTime.MaxValue && data.Shield.FirstOccurence != DateTime.MinValue)
					sb.Append("First postpone of this type: ").AppendLine(data.Shield.FirstOccurence.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo));
			}

			return sb.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;

			var sb = new StringBuilder();

			// Same branching as the plain-text summary, emitted as HTML paragraphs.
			if (data.Shield?.Count == 1)
				sb.Paragraph("Protection against consecutive errors registered first error.");
			else if (data.Shield != null)
				sb.ParagraphStart()
					.Append("Protection against consecutive errors registered ")
					.Append(PluralStrings.GetPluralString("en", "error", data.Shield.Count))
					.Append(", starting from ")
					.Append(data.Shield.FirstOccurence.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo))
					.Append('.')
					.ParagraphEnd();

			sb.Paragraph("Postpone after error:");

			var errorHistoryEvent = data.HistoryEventIndex.HasValue ? ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.Value.ToString(), context, false) : null;

			if (errorHistoryEvent == null)
			{
				// Without a resolved event, the raw index is shown in monotype. With one, its own
				// HTML title and details are nested one level deeper.
				sb.LineStart().Append("History event: ").TextStart(HistoryHtmlStyleEnum.MonoType).Append('#').Append(data.HistoryEventIndex).TextEnd().LineEnd();
			}
			else
			{
				sb.ParagraphStart(1).Append(errorHistoryEvent.GetHtmlTitle(context)).ParagraphEnd();
				sb.LineStart(1).Append(errorHistoryEvent.GetHtmlDetails(context)).LineEnd();
			}
			
			// A two-column table with empty headers holds label and value rows, and the value
			// column gets the hs-monotype class.
			var table = new TextTable(null, new[] { "", "" });
			table.CellClasses[1] = "hs-monotype";

			if (!string.IsNullOrWhiteSpace(data.PostponeSource))
				table.Add("Postpone source:", data.PostponeSource);

			if (data.Shield != null)
			{
				if (data.Shield.MaxPostponeTime != TimeSpan.MaxValue && data.Shield.MaxPostponeTime != TimeSpan.MinValue)
					table.Add("Maximum postpone term:", data.Shield.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));

				if (data.Shield.FirstOccurence != DateTime.MaxValue && data.Shield.FirstOccurence != DateTime.MinValue)
					table.Add("First postpone of this type:", data.Shield.FirstOccurence.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo));
			}

			// The table is printed after the rows are added, even when no row qualified.
			table.PrintHtml(sb, false, false, true, 0, "hs-table");

			return sb.ToString();
		}
	}
}
