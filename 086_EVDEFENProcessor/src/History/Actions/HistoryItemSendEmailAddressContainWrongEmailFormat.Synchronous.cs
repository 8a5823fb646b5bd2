/*
 * Records and renders an Error-class history event for an email template whose addresses are not
 * in a valid email format. Record stores the template's ID and name with the To, Cc and Bcc
 * strings and returns the HistoryEvent from Record, with no session. ShowDetails names the
 * template and lists the addresses.
 */
using BrivoLio.TextTemplates;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions
{
	public class HistoryItemSendEmailAddressContainWrongEmailFormat : HistoryItemBase
	{
		private const int Id = 5128;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemSendEmailAddressContainWrongEmailFormat() : base(Id, ItemClass) { }

		/// <summary>
		/// Returns the created HistoryEvent so that the caller can refer to it; no Data property is
		/// required here, so any of them may be left null.
		/// </summary>
		public static HistoryEvent Record(DataContext context, string title, EmailTemplate template, string to, string cc, string bcc)
		{
			var res = new Data
			{
				Title = title,
				TemplateId = template.Id,
				TemplateName = template.Name,
				To = to,
				Cc = cc,
				Bcc = bcc
			};
			return Record(context, Id, ItemClass, null, res);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var historyItemData = GetData<Data>(historyEvent);
			// Without a payload the title is just ": Wrong email address".
			return historyItemData?.Title + ": Wrong email address";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			// The To line is always printed, but Cc and Bcc lines appear only when they have
			// non-blank text; for example, To "a@x" with an empty Cc gives two lines.
			return $"E-mail template '{data.TemplateName}' [{data.TemplateId}] contains the wrong email format address.\n" +
				   $"To: {data.To}\n" +
				   (string.IsNullOrWhiteSpace(data.Cc) ? "" : $"Cc: {data.Cc}\n") +
				   (string.IsNullOrWhiteSpace(data.Bcc) ? "" : $"Bcc: {data.Bcc}\n");
		}

		public class Data
		{
			public string Title { get; set; }

			public string TemplateId { get; set; }

			public string TemplateName { get; set; }

			public string To { get; set; }

			public string Cc { get; set; }

			public string Bcc { get; set; }
		}
	}
}
