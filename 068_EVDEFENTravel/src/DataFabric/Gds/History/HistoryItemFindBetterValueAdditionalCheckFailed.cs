/*
 * Records and displays an info-class history event for a find-better-value evaluation that failed
 * one or more additional checks. Data holds the GDS type taken from the session, the PCC, the
 * failing evaluations, a caller-supplied title message and optional error text. ShowTitle adds the
 * office country looked up from the PCC. ShowDetails and ShowHtmlDetails both hand the evaluations
 * to HistoryItemFindBetterValueErrorAlienBadBaggage.ShowPricedBaggage, with its last flag false
 * for plain text and true for HTML, and append the error only when it has visible characters.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueAdditionalCheckFailed : HistoryItemBase
	{
		private const int Id = 4242;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemFindBetterValueAdditionalCheckFailed()
		: base(Id, ItemClass)
		{ }

		public class Data
		{
			public GdsEnum Gds { get; set; }

			public string Pcc { get; set; } = null!;

			public GdsEvaluation[] ProblemEvaluations { get; set; } = null!;

			public string TitleMessage { get; set; } = null!;

			public string? Error { get; set; }
		}

		/// <summary>
		/// Calls RecordAsync rather than FastRecordAsync, so the caller gets the created
		/// HistoryEvent back. Gds is read from gdsSession.GDSType, so gdsSession is dereferenced
		/// and cannot be null.
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] problemEvaluations, string titleMessage, string? error, CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, ProblemEvaluations = problemEvaluations, TitleMessage = titleMessage, Error = error }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// Country stays null when there is no Data or when no office info is found for the GDS
			// and PCC; it then prints as empty parentheses.
			var country = r == null ? null : GdsOfficeInfo.GetOfficeInfo(context, r.Gds, r.Pcc, false)?.GetCountryCode(context);
			// With no Data, the GDS name comes from GdsEnum.Unknown and the PCC and message print
			// empty.
			return $"{GdsSession.PccName(r?.Gds ?? GdsEnum.Unknown)} '{r?.Pcc}' ({country}): {r?.TitleMessage}.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			if (r == null) return null;

			var s = new StringBuilder();
			s.AppendLine("The result of the evaluation did not pass one or more additional checks.");
			s.AppendLine("Result of the evaluation:");
			HistoryItemFindBetterValueErrorAlienBadBaggage.ShowPricedBaggage(r.ProblemEvaluations, s, false);

			// Whitespace-only errors are skipped, so the details then end after the evaluations.
			if (!string.IsNullOrWhiteSpace(r.Error)) s.AppendLine("Error:").Append(r.Error);

			return s.ToString();
		}

		public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			if (r == null) return null;

			var s = new StringBuilder();

			s.Append("The result of the evaluation in the ");
			s.Append(GdsSession.PccName(r.Gds)).Append(' ').Append(r.Pcc);
			s.AppendLine(" did not pass one or more additional checks.").AppendLine();

			s.Append("<p>");
			s.AppendLine("<p>Result of the evaluation:<br/>");
			HistoryItemFindBetterValueErrorAlienBadBaggage.ShowPricedBaggage(r.ProblemEvaluations, s, true);
			s.AppendLine("</p>");

			// The error text goes through SystemEmail.PreformattedToHtml before it is wrapped in a
			// paragraph, while the plain-text view appends it as it is.
			if (!string.IsNullOrWhiteSpace(r.Error)) s.AppendLine("<p>Error:<br/>").Append(SystemEmail.PreformattedToHtml(r.Error)).Append("</p>");

			return s.ToString();
		}

		/// <summary>
		/// Record history item on the moment in the stack.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session descriptor.</param>
		/// <param name="pcc">Pcc code.</param>
		/// <param name="problemEvaluations">PNR pricing that did not pass one or more additional checks.</param>
		/// <param name="titleMessage">The message for the history item title.</param>
		/// <param name="error">Full text of the error.</param>
		/// <returns>Historical event.</returns>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] problemEvaluations, string titleMessage, string error)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
				{
					Gds = gdsSession.GDSType,
					Pcc = pcc,
					ProblemEvaluations = problemEvaluations,
					TitleMessage = titleMessage,
					Error = error
				});
		}
	}
}
