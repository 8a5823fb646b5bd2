/*
 * Builds the processing error message and appends the distinct errors that the GDS session
 * recorded. The base message is converted to HTML when HTML output is requested. The GDS type
 * comes from a GdsBooking found in data, or from a GdsTicket at data[1], which takes precedence.
 * The session for that GDS is then read from the context, and its errors are rendered as an HTML
 * table or as plain lines.
 */
using System.Net;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates;

public class GdsWorkItemErrorField : WorkItemErrorField
{
	public GdsWorkItemErrorField()
		: base("Processor", "ErrorMessage", "Processing error message", true, "1.1")
	{
	}

	public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
	{
		string errorMsg = base.OnGetValue(context, data, outType) as string;

		// detect GDS
		var gds = (Variable.FindObject(typeof(GdsBooking), data) as GdsBooking)?.GdsType;

		// A ticket at the second position overrides the GDS taken from the booking.
		if (data != null && data.Length > 1 && data[1] is GdsTicket gt) gds = gt.Gds;

		if (!string.IsNullOrWhiteSpace(errorMsg) && outType == OutputTypeEnum.Html)
		{
			errorMsg = SystemEmail.PreformattedToHtml(errorMsg);
		}

		string gdsErrorMsgs = null;

		if (gds != null)
		{
			var gdsSession = GdsSession.GetSessionFromContext(context, gds.Value, false);

			// get aggregated GDS errors
			if (gdsSession?.Errors != null && gdsSession?.Errors?.Any() == true)
			{
				// Grouping serves as a distinct filter: two errors with the same last command and
				// message produce one line.
				var errors = gdsSession.Errors.GroupBy(x => (x.LastCommand, x.AnalyzedError.ErrorMsg))
					.Select(x => x.Key);

				if (outType == OutputTypeEnum.Html)
				{
					gdsErrorMsgs =
						$"<br /><br /><table style=\"empty\"><tr><td colspan=2><big><b>{gds.ToString()} GDS aggregated error(s):</b></big></td></tr><br />";
					
					foreach (var error in errors)
					{
						// Command and message text are HTML-encoded because, unlike the base
						// message, they are not passed through PreformattedToHtml.
						gdsErrorMsgs += $"<tr><td><b>{WebUtility.HtmlEncode(error.Item1)}:&ensp;&ensp;</b></td><td>{WebUtility.HtmlEncode(error.Item2)}</td></tr>";
					}
					
					gdsErrorMsgs += "</table>";
				}
				else
				{
					gdsErrorMsgs = $"{Environment.NewLine}{Environment.NewLine}{gds.ToString()} GDS aggregated error(s):";

					foreach (var error in errors)
					{
						gdsErrorMsgs += $"{Environment.NewLine}{error.Item1}: {error.Item2}";
					}
				}
			}
		}

		// A null part concatenates as empty, so with no GDS errors only the base message is
		// returned.
		return errorMsg + gdsErrorMsgs;
	}
}
