/*
 * Carries a rendered email preview as strings: the recipients, subject, sender, HTML and plain
 * bodies, and an optional PDF name and content.
 */
namespace BrivoLio.Services.EmailTemplates.Data
{
	public class EmailPreview
	{
		public string ClientEmail { get; set; }

		public string CcEmail { get; set; }

		public string BccEmail { get; set; }

		public string Subject { get; set; }

		public string SenderName { get; set; }

		public string SenderEmail { get; set; }

		public string HtmlPreview { get; set; }

		public string PlainPreview { get; set; }

		public string PdfName { get; set; }

		public string PdfPreview { get; set; }
	}
}
