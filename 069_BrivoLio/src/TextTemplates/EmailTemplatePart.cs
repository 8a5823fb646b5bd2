/*
 * Describes one e-mail section: a subject and HTML body plus a PDF name and HTML body, each a
 * template persisted as a string column. Subject and Body come from property initializers and the
 * PDF fields from the editMode constructor, so every constructor leaves all four set.
 */
using MimeKit;

namespace BrivoLio.TextTemplates
{
	[DbBackendTable("EmailTemplatePart")]
	[DataContract]
	public class EmailTemplatePart : TemplatePartBase
	{
		[Similar]
		[DbBackendColumn("Subject", Order = 5, ConvertTo = typeof(string))]
		[DataMember]
		public PlainTextTemplate Subject { get; set; } = new PlainTextTemplate();
		[Similar]
		[DbBackendColumn("Body", Order = 6, ConvertTo = typeof(string))]
		[DataMember]
		public HtmlTemplate Body { get; set; } = new HtmlTemplate();

		public EmailTemplatePart(bool editMode) : base(editMode)
		{
			PdfName = new PlainTextTemplate();
			PdfBody = new HtmlTemplate();
			EnableLinksInPdf = true;
		}

		public EmailTemplatePart() : this(false)
		{
		}

		/// <summary>
		/// Edit-mode part with subject and body filled in; the PDF templates stay empty.
		/// </summary>
		public EmailTemplatePart(string subject, string body) : this(true)
		{
		    Subject.TemplateString = subject;
		    Body.TemplateString = body;
		}

		[Similar]
		[DbBackendColumn("PdfName", Order = 7, ConvertTo = typeof(string))]
		[DataMember]
		public PlainTextTemplate PdfName { get; set; }

		[Similar]
		[DbBackendColumn("PdfBody", Order = 8, ConvertTo = typeof(string))]
		[DataMember]
		public HtmlTemplate PdfBody { get; set; }

		[Similar]
		[DataMember]
		[DbBackendColumn("EnableLinksInPdf", Order = 9, Default = true, IsNullable = true)]
		public bool? EnableLinksInPdf { get; set; }

		/// <summary>
		/// True only when all four templates are null or whitespace, so a filled PDF name alone
		/// makes the part non-empty.
		/// </summary>
		public override bool IsEmpty
		{
			get
			{
				return string.IsNullOrWhiteSpace(Subject?.TemplateString) &&
				       string.IsNullOrWhiteSpace(Body?.TemplateString) &&
				       string.IsNullOrWhiteSpace(PdfName?.TemplateString) &&
				       string.IsNullOrWhiteSpace(PdfBody?.TemplateString);
			}
		}

		public override void SetAllowedVariableGroups(string[] allowedVariableGroups)
		{
			if(Subject != null) Subject.AllowedVariableGroups = allowedVariableGroups;
			if(Body != null) Body.AllowedVariableGroups = allowedVariableGroups;
            if (PdfName != null) PdfName.AllowedVariableGroups = allowedVariableGroups;
            if (PdfBody != null) PdfBody.AllowedVariableGroups = allowedVariableGroups;
		}
	}
}
