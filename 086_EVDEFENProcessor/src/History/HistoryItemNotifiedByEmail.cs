/*
 * Records and displays an info history entry (id 1067) noting that an email notification was
 * created. Record and RecordAsync store a title and an email id in Data, together with the
 * optional external session. ShowTitle prefixes the stored title to a fixed sentence. ShowDetails
 * reports the email id.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Хранит описание ошибки "EMAIL-уведомление"
/// </summary>
public class HistoryItemNotifiedByEmail : HistoryItemBase
{
	#region Constants

	private const int Id = 1067;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#endregion

	#region Constructors

	/// <summary>
	/// Конструктор по умолчанию
	/// </summary>
	public HistoryItemNotifiedByEmail()
		: base(Id, ItemClass, SpecialIndicatorEnum.None)
	{
	}

	#endregion

	#region Public and private methods

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// A blank or missing title gives only the fixed sentence. Title "Refund" gives "Refund.
		// Email notification created."
		return string.IsNullOrWhiteSpace(data?.Title) ?
			"Email notification created." : 
			data.Title + ". Email notification created.";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Details are produced only when EmailId is positive. Missing data yields no details.
		return data?.EmailId > 0 ? $"EmailId: {data.EmailId}" : null;
	}

	/// <summary>
	/// Synchronous counterpart of RecordAsync; both build the same payload and differ only in the
	/// base call used.
	/// </summary>
	public static void Record(DataContext context, IExternalSessionDescriptor? gdsSession, string title, long emailId)
	{
		var data = new Data 
		{
			Title = title,
			EmailId = emailId
		};

		FastRecord(context, Id, ItemClass, gdsSession, data);
	}

	public static Task RecordAsync(DataContext context, IExternalSessionDescriptor? gdsSession, string title, long emailId, CancellationToken ct = default)
	{
		// ct goes unchanged to FastRecordAsync.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Title = title, EmailId = emailId }, ct);
	}

	#endregion
	#region Nested classes

	public class Data
	{
		public required string Title { get; set; }
		public long EmailId { get; set; }
	}

	#endregion Nested classes
}
