/*
 * Holds settings for the mail bounces report: it never reports UpdateIfEmpty, and
 * FullDescriptionInStatus starts out true.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Reports.V2.MailBounces
{
	public class MailBouncesConfiguration : ReportConfigBase
	{
		public MailBouncesConfiguration(ReportGenerationPeriod period) : base(period)
		{
			FullDescriptionInStatus = true;
		}

		[JsonIgnore] public override bool UpdateIfEmpty => false;
		[JsonProperty("fullDescriptionInStatus")]
		public bool FullDescriptionInStatus { get; set; }
	}
}
