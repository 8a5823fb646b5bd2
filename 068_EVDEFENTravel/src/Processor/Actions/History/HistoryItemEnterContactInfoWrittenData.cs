/*
 * Logs an Info entry listing the email and phone strings written to the reservation. It renders
 * them as a title plus a tab-indented list under singular or plural headings.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEnterContactInfoWrittenData() : HistoryItemBase(Id, ItemClass){

	private const int Id = 5161;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public class Data
	{
		public string[] Emails { get; set; }

		public string[] Phones { get; set; }
	}

	public static Task RecordAsync(DataContext context, string[] emails, string[] phones, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data {Emails = emails, Phones = phones}, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Shows the "No contact information" title when data is null or both arrays are null or
		// empty; any element in either array gives the "written" title.
		return data is not {Emails.Length: > 0} && data is not {Phones.Length: > 0}
			       ? "No contact information to write to the reservation."
			       : "Contact information written to the reservation:";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data is null)
			return null;

		// Null is returned when there is nothing to list, so an entry with only empty arrays has a
		// title but no details. With two emails and one phone, the text is "Emails:" with two
		// tabbed lines, then "Phone:" with one.
		if (data.Emails is { Length: > 0 } || data.Phones is { Length: > 0 })
		{
			var sb = new StringBuilder();

			if (data.Emails is { Length: > 0 })
			{
				sb.AppendLine(data.Emails.Length == 1 ? "Email:" : "Emails:");
				foreach (var eml in data.Emails)
					sb.Append('\t').AppendLine(eml);
			}

			if (data.Phones is { Length: > 0 })
			{
				sb.AppendLine(data.Phones.Length == 1 ? "Phone:" : "Phones:");
				foreach (var phone in data.Phones)
					sb.Append('\t').AppendLine(phone);
			}

			return sb.ToString();
		}

		return null;
	}
}
