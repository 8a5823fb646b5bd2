/*
 * Maps folder types to display labels for tag, report and statistics folders. Ticket and EMD tags
 * share "Document tags", and any other type falls back to its enum name.
 */
namespace BrivoLio.Services.Folders.Data
{
	public static class FolderTypeHelper
	{
		public static string ToHumanString(this FolderType type)
		{
			return type switch{
				FolderType.InstanceProcessingTag => "Instance tags",
				FolderType.ReservationTag => "Reservation tags",
				FolderType.TicketTag => "Document tags",
				FolderType.EMDTag => "Document tags",
				FolderType.CarrierTag => "Carrier tags",
				FolderType.UnusedTicketTag => "Unused ticket tags",
				FolderType.RefundRulesetTag => "Refund ruleset tags",
				FolderType.ReportInstance => "Report instances",
				FolderType.ReportTemplate => "Report templates",
				FolderType.ReportScheduled => "Report scheduled",
				FolderType.Statistics => "Statistics",
				_ => type.ToString(),
			};
		}
	}
}
