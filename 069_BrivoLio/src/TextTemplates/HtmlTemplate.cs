/*
 * Renders an HTML e-mail template. The base produces the body text. When that text has no <body>
 * tag, it is wrapped in a full HTML document with default styling, and its table tags then get
 * styles added unless that is turned off. The sync and async paths follow the same steps, but only
 * the async one returns an empty string early for empty output.
 */
namespace BrivoLio.TextTemplates
{
	[DataContract]
	public class HtmlTemplate : HtmlPartTemplate
	{
	    [Similar]
	    [DataMember]
	    public bool? ApplyDefaultStyles { get; set; } = true;
		/// <summary>
		/// Built once when the type is initialized from the e-mail settings, so later settings
		/// changes are not reflected; the same font, size, colour and background go on both the
		/// body and an inner div.
		/// </summary>
		public static readonly string HtmlDocPrefix = $@"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN"">
			<html>

				<head>
					<meta charset='utf-8'>
					<meta http-equiv='content-type' content='text/html; charset=utf-8' />
					
				</head>
				<body style='font-family:{Settings.EmailSettings.EmailDefaultFontFamily};font-size:{Settings.EmailSettings.EmailDefaultFontSize};color:{Settings.EmailSettings.EmailDefaultFontColor};background-color:{Settings.EmailSettings.EmailDefaultBackColor}'> <div style='font-family:{Settings.EmailSettings.EmailDefaultFontFamily};font-size:{Settings.EmailSettings.EmailDefaultFontSize};color:{Settings.EmailSettings.EmailDefaultFontColor};background-color:{Settings.EmailSettings.EmailDefaultBackColor}'>";

		public static readonly string HtmlDocSuffix = $@"</div></body>
			</html>";

		public HtmlTemplate() { }

		public HtmlTemplate(string[] allowedVariableGroups) : base(allowedVariableGroups) { }

		/// <summary>
		/// Prepare text based on template and variables.
		/// </summary>
		/// <param name="context">Context containing keys used in variables</param>
		/// <param name="data">Additional data used in variables loaders</param>
		/// <returns>Preparded text</returns>
		public override string PrepareText(DataContext context, object[] data)
		{
			var body = PrepareBodyText(context, data);
			// The search is for the literal "<body>", ignoring case, so a body tag with attributes
			// such as "<body style='...'>" is not matched and the text is wrapped.
			if (body.IndexOf("<body>", StringComparison.InvariantCultureIgnoreCase) == -1)
			{
				body = $"{HtmlDocPrefix}{body}{HtmlDocSuffix}";
			}

            // Styling runs when ApplyDefaultStyles is true or null and the context has no
            // DisableTableStyle key or one that converts to false.
            if (ApplyDefaultStyles != false)
            {
                if (!context.ContainsKey("DisableTableStyle") || !Convert.ToBoolean(context["DisableTableStyle"]))
                    return AddStyleToTag(body, "table");
            }

            return body;
		}

		/// <summary>
		/// Prepare text based on template and variables.
		/// </summary>
		/// <param name="context">Context containing keys used in variables</param>
		/// <param name="data">Additional data used in variables loaders</param>
		/// <returns>Preparded text</returns>
		public override async Task<string> PrepareTextAsync(DataContext context, object[] data, CancellationToken ct)
		{
			var html = await PrepareBodyTextAsync(context, data, ct).ConfigureAwait(false);

			if (string.IsNullOrEmpty(html))
				return string.Empty;

			if (html.IndexOf("<body>", StringComparison.InvariantCultureIgnoreCase) == -1) 
			{
				html = $"{HtmlDocPrefix}{html}{HtmlDocSuffix}";
			}

            if (ApplyDefaultStyles != false)
            {
                if (!context.ContainsKey("DisableTableStyle") || !Convert.ToBoolean(context["DisableTableStyle"]))
                    return AddStyleToTag(html, "table");
            }

			return html;
		}
	}
}
