/*
 * Lets any value, including null, be serialized as value.ObjectToJson(...), with the settings and
 * formatting passed unchanged to JsonHelper.
 */
using Newtonsoft.Json;

namespace BelbeRix;

/// <summary>
/// Extension forms of JsonHelper's serialization.
/// </summary>
public static class ObjectExtension
{
	public static string? ObjectToJson(this object? value, JsonHelperSettings? customSettings = null, Formatting format = Formatting.None) =>
		JsonHelper.ObjectToJson(value, customSettings, format);

	public static string? ObjectToJson(this object? value, JsonSerializerSettings? customSettings) =>
		JsonHelper.ObjectToJson(value, customSettings);
}
