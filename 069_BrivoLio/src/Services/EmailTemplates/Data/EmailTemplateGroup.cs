/*
 * Groups email template id-and-name pairs under a group name, with a list that starts empty so
 * items can be appended without a null check.
 */
using System.Collections.Generic;

namespace BrivoLio.Services.EmailTemplates.Data
{
	public class EmailTemplateGroup
	{
		public EmailTemplateGroup()
		{
			EmailTemplates = new List<EmailTemplateInfo>();
		}
		
		public string GroupName { get; set; }

		public IList<EmailTemplateInfo> EmailTemplates { get; set; }
	}
}
