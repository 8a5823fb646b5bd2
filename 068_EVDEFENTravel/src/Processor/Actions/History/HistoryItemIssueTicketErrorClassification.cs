/*
 * Records at Debug level how a ticket issuance error was classified, keeping the raw error text
 * next to the ExtIssueTicketError value. The title shows the class through
 * ExtIssueTicketErrorHelper, and the plain and HTML details show the error text.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketErrorClassification : HistoryItemBase
	{
		const int Id = 5088;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;
		public HistoryItemIssueTicketErrorClassification() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

		public class Data
		{
			public string Error { get; set; }
			/// <summary>
			/// The class must be set on creation, while the error text may be null.
			/// </summary>
			public required ExtIssueTicketError ErrorClass { get; set; }
		}

		public static async Task RecordAsync(DataContext context, string error, ExtIssueTicketError errorClass, CancellationToken ct)
		{
			await FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug, data: new Data
			{
				Error = error,
				ErrorClass = errorClass,
			}, ct: ct).ConfigureAwait(false);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return data == null ? "Classification of error" : $"The error in issuing tickets was classified as \"{ExtIssueTicketErrorHelper.ToHumanString(data.ErrorClass)}\"";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A null error text gives no plain-text details.
			if (data?.Error == null) return null;
			return $"Error: {data.Error}";
		}
		
		public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			var b = new System.Text.StringBuilder();
			// The nested helper calls run from the inside out: they open a paragraph, write an
			// "Error:" line, write the error text in bold and close the paragraph. The HTML is
			// built even when the error text is null.
			HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.Line(HistoryHtmlStringBuilderHelper.Line(HistoryHtmlStringBuilderHelper.ParagraphStart(b), "Error:"), data.Error, style: HistoryHtmlStyleEnum.Bold));
			return b.ToString();
		}
	}
}
