/*
 * Runs a ChatEntry through every registered IEntryFilter in enumeration order, each seeing the
 * output of the one before. It logs at debug level whenever a filter changes the entry's type,
 * name or data.
 */
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;

namespace EVDEFEN.SkyDesk.Chat.Filters;

public class EntryFilterPipeline(
	IEnumerable<IEntryFilter> filters,
	ILogger<EntryFilterPipeline> logger
) : IEntryFilterPipeline
{
	public ChatEntry Apply(ChatEntry entry)
	{
		ChatEntry current = entry;

		foreach (var filter in filters)
		{
			if (!filter.CanHandle(current))
				continue;

			var beforeType = current.GetEntryType();
			var beforeName = current.Name;
			// Data is compared as serialized JSON, and null data gives null on both sides. This
			// serialization runs for every applicable filter, even when debug logging is off.
			var beforeData = current.GetDataAsJson();

			var after = filter.Execute(current);

			var afterType = after.GetEntryType();
			var afterName = after.Name;
			var afterData = after.GetDataAsJson();

			if (beforeType != afterType ||
				beforeName != afterName ||
				beforeData != afterData)
			{
				logger.LogDebug(
					"Entry filter changed ChatEntry: Filter={Filter}, BeforeType={BeforeType}, BeforeName={BeforeName}, AfterType={AfterType}, AfterName={AfterName}, BeforeData={BeforeData}, AfterData={AfterData}",
					filter.GetType().Name,
					beforeType,
					beforeName,
					afterType,
					afterName,
					beforeData,
					afterData);
			}

			current = after;
		}

		return current;
	}
}
