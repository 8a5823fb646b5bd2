/*
 * Holds the text and type of a remark to add, and validates both, collecting every failure rather
 * than stopping at the first.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.SkyDesk.Chat.Forms.Data;

public sealed class AddRemarkFormData : FormData
{
	[JsonProperty("remarkText")]
	public string RemarkText { get; init; } = string.Empty;

	[JsonProperty("remarkType")]
	public GdsRemarkTypeEnum RemarkType { get; init; } = GdsRemarkTypeEnum.Other;

	public override bool IsValid(out string errorMessage)
	{
		List<string> list = new List<string>();
		if (string.IsNullOrWhiteSpace(RemarkText))
			list.Add("Remark text is required");
		if (RemarkType == GdsRemarkTypeEnum.None)
			list.Add("Remark type is required");
		// Messages are joined with newlines; a valid form gets an empty string, not null.
		errorMessage = string.Join(Environment.NewLine, list);
		return list.Count == 0;
	}
}
