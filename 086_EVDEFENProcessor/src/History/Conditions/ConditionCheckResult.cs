/*
 * Holds the outcome of checking one condition, possibly with nested child results joined by a
 * logic operation, and writes it as a pair of HTML badges. The constructor takes every value, so
 * Json deserialization sets the get-only ConditionId and CheckResult through it.
 * WriteConditionDisplayNameHtml calls GetConditionDisplayName before it reads ConditionFullName,
 * so a name looked up in the scheme is already stored when the full-name attribute is built.
 */
using System;
using Newtonsoft.Json;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Conditions;

public class ConditionCheckResult
{
	private const int TruncateLength = 80;

	[JsonConstructor]
	public ConditionCheckResult(Guid conditionId, string? conditionFullName, bool? checkResult, ConditionCheckResult[]? nestedResults = null, EVDEFEN.Processor.Rules.LogicOperationEnum? nestedOperation = null)
	{
		ConditionId = conditionId;
		ConditionFullName = conditionFullName;
		CheckResult = checkResult;
		NestedResults = nestedResults;
		NestedOperation = nestedOperation;
	}

	public Guid ConditionId { get; }

	[Obsolete("Use GetConditionDisplayName() method")]
	public string? ConditionDisplayName { get; set; }

	public string? ConditionFullName { get; set; }

	public bool? CheckResult { get; }

	public ConditionCheckResult[]? NestedResults { get; set; }

	public EVDEFEN.Processor.Rules.LogicOperationEnum? NestedOperation { get; set; }

	/// <summary>
	/// Returns the stored full name through Truncate. Otherwise it looks the condition up in the
	/// scheme once and stores the result in ConditionFullName, so later calls skip the lookup. With
	/// neither a name nor a scheme, the fallback text is returned but not stored.
	/// </summary>
	public string GetConditionDisplayName(Scheme? scheme)
	{
		if (ConditionFullName != null || scheme == null)
		{
			return ConditionFullName?.Truncate(TruncateLength) ?? $"ConditionId:{ConditionId}";
		}

		// A condition missing from the scheme also gets the "ConditionId:" text stored, so it is
		// not looked up again.
		ConditionFullName = scheme.FindCondition(ConditionId)?.DisplayName ?? $"ConditionId:{ConditionId}";

		return ConditionFullName.Truncate(TruncateLength);
	}

	public void WriteConditionDisplayNameHtml(System.Text.StringBuilder sb, Scheme scheme)
	{
		string backgroundColor = CheckResult switch
		{
			true => "#A7F3D0",
			false => "#FECACA",
			_ => "transparent"
		};

		// The nested operation picks the border style. A plain condition with a result gets a
		// border in its own background colour, and one with no result gets the grey border.
		string valueStyle = NestedOperation switch
		{
			EVDEFEN.Processor.Rules.LogicOperationEnum.And => "border: 1px solid #64748b;display: inline-block;",
			EVDEFEN.Processor.Rules.LogicOperationEnum.Or => "border: 1px dashed #64748b;display: inline-block;",
			EVDEFEN.Processor.Rules.LogicOperationEnum.Not => "border: 1px double #64748b;display: inline-block;",
			_ => backgroundColor == "transparent"
				? "border: 1px solid #64748b;display: inline-block;"
				: $"border: 1px solid {backgroundColor};display: inline-block;"
		};

		string displayName = GetConditionDisplayName(scheme);

		// The untruncated name goes into the data attribute only when it is longer than
		// TruncateLength; a 100-character name qualifies, an 80-character one does not.
		sb.SpanStart(className: null, dataFullName: ConditionFullName?.Length > TruncateLength ? ConditionFullName : null, style: $"padding: 2px 12px;background-color: {backgroundColor};border-radius: 16px;cursor: default;{valueStyle}");
		sb.Append(displayName);
		sb.SpanEnd();

		sb.Append(' ').SpanStart(className: null, dataFullName: null, style: "background: #e2e8f0; border-radius: 4px; padding: 3px 10px; color: #334155; font-weight: 400; font-size: 12px; display: inline-block;");
		switch (CheckResult)
		{
			case true:
				sb.Append("True");
				break;
			case false:
				sb.Append("False");
				break;
			default:
				sb.Append("Not processed");
				break;
		}

		sb.SpanEnd();
	}
}
