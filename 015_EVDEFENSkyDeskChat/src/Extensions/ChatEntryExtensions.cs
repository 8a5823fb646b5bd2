/*
 * Reads typed values out of a ChatEntry: its type, its name as an enum checked against that type,
 * and its Data as JSON or converted to a requested class. GetName and GetData report bad input as
 * ClientInputException, and IsBookingLoaded combines GetEntryType and GetName.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Services._Common;
using EVDEFEN.SkyDesk.Services.Exceptions;

namespace EVDEFEN.SkyDesk.Chat.Extensions;

public static class ChatEntryExtensions
{
	public static ChatEntryType GetEntryType(this ChatEntry entry) => entry.Type.Parse();

	public static TEnum GetName<TEnum>(this ChatEntry entry) where TEnum : struct, Enum
	{
		if (string.IsNullOrWhiteSpace(entry.Name))
			throw new ClientInputException("Entry name is required");

		// Each name enum belongs to one entry type, matched by the enum's simple type name. An
		// enum outside this table is a caller error, so it throws ArgumentException rather than
		// ClientInputException.
		ChatEntryType expected = typeof(TEnum).Name switch
		{
			nameof(CommandName) => ChatEntryType.Command,
			nameof(FormName) => ChatEntryType.Form,
			nameof(MessageName) => ChatEntryType.Message,
			nameof(EventName) => ChatEntryType.Event,
			nameof(WidgetName) => ChatEntryType.Widget,
			_ => throw new ArgumentException($"Unsupported enum type: {typeof(TEnum).Name}")
		};

		ChatEntryType actual = entry.GetEntryType();
		if (actual != expected)
			throw new ClientInputException($"Entry type {actual} does not match requested enum type {typeof(TEnum).Name}");

		// Parsing ignores case, so a name of "bookingloaded" on an Event entry yields
		// EventName.BookingLoaded.
		if (!Enum.TryParse(entry.Name, true, out TEnum value))
			throw new ClientInputException($"Unknown {typeof(TEnum).Name}: {entry.Name}");

		return value;
	}

	public static string GetAsJson(this ChatEntry entry)
		=> JsonConvert.SerializeObject(entry, JsonConfig.Settings);

	public static string GetDataAsJson(this ChatEntry entry)
		=> entry.Data is null
			? null
			: JsonConvert.SerializeObject(entry.Data, JsonConfig.Settings);

	public static TData GetData<TData>(this ChatEntry entry)
	{
		switch (entry.Data)
		{
			// Direct match
			case TData typed:
				return typed;

			// Conversion tries a JObject, then any JToken, then a serialize-and-deserialize round
			// trip. A null result at any step falls through to the next, so a null Data ends in
			// the final exception for a reference-type TData.
			default:
				try
				{
					// JObject is JToken, but handle explicitly for clarity/perf
					if (entry.Data is JObject jo)
					{
						if (jo.ToObject<TData>() is { } boxedJo)
							return boxedJo;
					}

					if (entry.Data is JToken jt)
					{
						if (jt.ToObject<TData>() is { } boxedJt)
							return boxedJt;
					}

					// Fallback: serialize -> deserialize (safe for other boxed shapes)
					var json = JsonConvert.SerializeObject(entry.Data, JsonConfig.Settings);
					if (JsonConvert.DeserializeObject<TData>(json) is { } boxed)
						return boxed;
				}
				catch (Exception ex)
				{
					throw new ClientInputException(
						$"Invalid data. Expected {typeof(TData).Name}.", ex);
				}

				throw new ClientInputException(
					$"Invalid data. Expected {typeof(TData).Name}.");
		}
	}

	/// <summary>
	/// The type check short-circuits, so GetName runs only for Event entries; an Event whose name
	/// is missing or unknown still throws.
	/// </summary>
	public static bool IsBookingLoaded(this ChatEntry entry) =>
		entry.GetEntryType() == ChatEntryType.Event &&
		entry.GetName<EventName>() == EventName.BookingLoaded;
}
