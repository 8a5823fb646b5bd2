/*
 * Writes and renders history entries for a coupon condition evaluated against one optional service
 * coupon, keyed by the coupon's EmdNo. There are two entries: a Trace entry holding the evaluated
 * result, the elapsed time and the nested check results, and an Info entry for a disabled
 * condition whose result was forced. Record builds a Data object and passes it to FastRecord
 * together with the context's last GDS session descriptor. The Show methods later read that Data
 * back from the HistoryEvent and turn it into titles and details. Data carries a Title only when
 * CanFindConditionInScheme is false; otherwise the name is resolved through GetTitle from the
 * event's scheme.
 */
using System.Text;
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Trace entry for a completed check of one coupon condition against one optional service coupon.
/// </summary>
public class HistoryItemOptionalServiceCouponConditionResultEx : HistoryItemConditionBase
{
	private const Int32 Id = 5456;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	public class Data : DataBase
	{
		public string EmdNo { get; set; }
		public bool Result { get; set; }
		public long ElapsedMilliseconds { get; set; }
		/// <summary>
		/// Filled by HistoryItemConditionResultEx.BuildCheckResults; when it is null, ShowDetails
		/// leaves out the "Checked conditions" section.
		/// </summary>
		public ConditionCheckResult[] CheckResults { get; set; }
		public LogicOperationEnum? ResultsOperation { get; set; }
	}

	public HistoryItemOptionalServiceCouponConditionResultEx() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, CouponCondition condition, GdsOptionalServiceCoupon coupon, ConditionResultEx result)
	{
		var data = MakeData(context, condition, coupon, result);
		FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
	}

	/// <summary>
	/// Builds the Data without recording it, so Record only adds the FastRecord call. Title is the
	/// display name cut to 75 characters, and it is set only when the scheme cannot resolve the
	/// condition id; otherwise it is null.
	/// </summary>
	public static Data MakeData(DataContext context, CouponCondition condition, GdsOptionalServiceCoupon coupon, ConditionResultEx result) => new ()
	{
		EmdNo = coupon.EmdNo,
		ConditionId = condition.Id,
		Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
		Result = result.Result,
		ElapsedMilliseconds = result.ElapsedMilliseconds,
		CheckResults = HistoryItemConditionResultEx.BuildCheckResults(context, condition, result),
		ResultsOperation = result.Operation,
	};

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// An event without readable Data still gets a generic title.
		if (data is null)
			return "Condition check completed.";

		var title = data.GetTitle(historyEvent.GetScheme(context), 80);
		// Carriage returns and line feeds become spaces, so a multi-line condition name stays
		// inside one quoted title.
		title = title?.ReplaceAll(new[] { '\n', '\r' }, ' ');

		return data.Result ? $"\"{title}\" condition is fulfilled for {data.EmdNo}." : $"\"{title}\" condition is not fulfilled for {data.EmdNo}.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data is null)
			return null;

		var sb = new StringBuilder();

		if (data.CheckResults != null)
		{
			// The blank line and header go in before the nested results, which are written by the
			// shared HistoryItemConditionResultEx helper.
			sb.AppendLine();
			sb.Append("Checked conditions:");
			HistoryItemConditionResultEx.DisplayCheckResult(sb, data.CheckResults, 0, historyEvent.GetScheme(context));
		}

		// The elapsed time is always appended, even when there are no check results.
		sb.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);
		return sb.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<HistoryItemEmdConditionResultEx.Data>(historyEvent);
		if (data is null)
			return null;

		var sb = new StringBuilder();
		HistoryItemConditionResultEx.DisplayHtml(sb, data.Result, data.ResultsOperation, data.CheckResults, historyEvent.GetScheme(context));
		sb.DivStart().AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds).DivEnd();
		return sb.ToString();
	}
}

/// <summary>
/// Info entry for a condition that is switched off, so its outcome comes from a fixed value and not
/// from evaluation.
/// </summary>
public class HistoryItemOptionalServiceCouponConditionForcedResult : HistoryItemConditionBase
{
	private const Int32 Id = 5455;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public class Data : DataBase
	{
		public string EmdNo { get; set; }
		public bool Result { get; set; }
	}

	public HistoryItemOptionalServiceCouponConditionForcedResult() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Unlike the result entry, this builds its Data inline and stores no timings or check results.
	/// </summary>
	public static void Record(DataContext context, CouponCondition condition, GdsOptionalServiceCoupon coupon, bool result)
	{
		FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
		{
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
			EmdNo = coupon.EmdNo,
			Result = result,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data is null)
			return "Condition is disabled.";

		var title = data?.GetTitle(historyEvent.GetScheme(context), 80);
		// GetTitle already limits the title to 80 characters; anything over 50 is cut again, so a
		// 70-character name ends up as 50.
		if (title?.Length > 50)
		{
			title = title.Truncate(50);
		}

		return data.Result ? $"\"{title}\" condition is disabled and always true." : $"\"{title}\" condition is disabled and always false.";
	}
}
