/*
 * Describes a PDF attachment as a name template and an HTML body template, both created by the
 * editMode constructor that the other constructors chain to.
 */
namespace BrivoLio.TextTemplates
{
	[DataContract]
	[DbBackendTable("PdfAttachTemplatePart")]
	public class HtmlToPdfAttachTemplatePart : TemplatePartBase
	{
		public HtmlToPdfAttachTemplatePart(bool editMode) : base(editMode)
		{
			Name = new PlainTextTemplate();
			HtmlBody = new HtmlTemplate();
		}

		public HtmlToPdfAttachTemplatePart() : this(false)
		{
		}

		/// <summary>
		/// Edit-mode part with name and body filled in.
		/// </summary>
		public HtmlToPdfAttachTemplatePart(string name, string htmlBody) : this(true)
		{
			Name.TemplateString = name;
			HtmlBody.TemplateString = htmlBody;
		}

		/// <summary>
		/// Persisted in the table's Subject column.
		/// </summary>
		[Similar]
		[DataMember]
		[DbBackendColumn("Subject", Order = 5, ConvertTo = typeof(string))]
		public PlainTextTemplate Name { get; set; }

		[Similar]
		[DataMember]
		[DbBackendColumn("HtmlBody", Order = 6, ConvertTo = typeof(string))]
		public HtmlTemplate HtmlBody { get; set; }

		/// <summary>
		/// True when the text of both templates is null or whitespace.
		/// </summary>
		public override bool IsEmpty => Name.TemplateString.IsNullOrWhiteSpace() && HtmlBody.TemplateString.IsNullOrWhiteSpace();

		public override void SetAllowedVariableGroups(string[] allowedVariableGroups)
		{
			if (Name != null) Name.AllowedVariableGroups = allowedVariableGroups;
			if (HtmlBody != null) HtmlBody.AllowedVariableGroups = allowedVariableGroups;
		}
	}
}
