/*
 * Id and name pair that EmailTemplateService builds for each template it lists in summary form.
 */
namespace BrivoLio.Services.EmailTemplates.Data
{
	public class EmailTemplateInfo
	{
		public string Id { get; set; }

		public string Name { get; set; }
	}
}
