/*
 * Wraps a single EmailTemplate in an object that exposes it as one property.
 */
using BrivoLio.TextTemplates;

namespace BrivoLio.Services.EmailTemplates.Data
{
	public class EmailTemplateWrapper
	{
		public EmailTemplate EmailTemplate { get; set; }
	}
}
