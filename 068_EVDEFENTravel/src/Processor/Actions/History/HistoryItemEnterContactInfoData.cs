/*
 * Logs an Info entry with the emails and phones prepared for writing to the reservation, then
 * renders them as a title plus a plain-text list. Emails come from EInfo, which carries an
 * optional passenger reference. The obsolete Emails string array is still read when a stored
 * payload has it.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEnterContactInfoData() : HistoryItemBase(Id, ItemClass){

	private const int Id = 5160;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public class Data
	{
		[System.Obsolete("Use EInfo instead")]
		public string[] Emails { get; set; }

		public EmailInfo[] EInfo { get; set; }

		public PhoneInfo[] Phones { get; set; }
	}

	public static Task RecordAsync(DataContext context, EmailInfo[] emails, PhoneInfo[] phones, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data { EInfo = emails, Phones = phones}, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// The "No contact information" title appears only when none of Emails, Phones or EInfo has
		// an element, including when data is null; one phone and no emails, for example, gives the
		// "prepared" title.
		return data is not {Emails.Length: > 0} && data is not {Phones.Length: > 0} && data is not {EInfo.Length: > 0}
			       ? "No contact information to write to the reservation."
			       : "Contact information prepared to write to the reservation:";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data is null)
			return null;

		if (data.Emails is { Length: > 0 } || data.Phones is { Length: > 0 } || data.EInfo is { Length: > 0 })
		{
			var sb = new StringBuilder();

			// The obsolete Emails list takes precedence: when it has entries, EInfo is not printed
			// at all.
			if (data.Emails is { Length: > 0 })
			{
				sb.AppendLine(data.Emails.Length == 1 ? "Email:" : "Emails:");
				foreach (var eml in data.Emails)
					sb.Append('\t').AppendLine(eml);
			}
			else if (data.EInfo is { Length: > 0 })
			{
				sb.AppendLine(data.EInfo.Length == 1 ? "Email:" : "Emails:");
				foreach (var eml in data.EInfo)
				{
					// PaxRef is appended only when it has non-whitespace text, giving a tab, the
					// email, then " assigned to PAX " and the reference.
					sb.Append('\t').Append(eml.Email);
					if (!string.IsNullOrWhiteSpace(eml.PaxRef))
						sb.Append(" assigned to PAX ").Append(eml.PaxRef);
				}

				sb.AppendLine();
			}

			if (data.Phones is { Length: > 0 })
			{
				sb.AppendLine(data.Phones.Length == 1 ? "Phone:" : "Phones:");
				foreach (var phone in data.Phones)
					sb.Append('\t').AppendLine(phone.ToString());
			}

			return sb.ToString();
		}

		return null;
	}
}
