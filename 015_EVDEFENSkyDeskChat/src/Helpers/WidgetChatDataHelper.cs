/*
 * Removes properties marked ChatHidden from widget payloads before they are shown in the chat.
 * When the type is first used, it reads the WidgetData type of each WidgetName and records a
 * projection. A type that is itself ChatHidden gets a hide-all projection, and a type with some
 * hidden properties gets the JSON names of those properties. Both GetChatData overloads find the
 * projection by parsing the entry name case-insensitively. One overload handles in-memory objects,
 * and the other handles the "data" property of a stored message's JSON.
 */
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using EVDEFEN.SkyDesk.Chat.Attributes;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Services._Common;

namespace EVDEFEN.SkyDesk.Chat.Helpers;

/// <summary>
/// Projects widget-facing chat payloads from widget data contracts and ChatHidden metadata.
/// </summary>
public static class WidgetChatDataHelper {
    private static readonly JsonSerializer _serializer = JsonSerializer.Create(JsonConfig.Settings);
    private static readonly IReadOnlyDictionary<WidgetName, ChatProjection> _projections = CreateProjections();

    /// <summary>
    /// Returns a widget-visible object projection for a known widget payload.
    /// Returns null when nothing should be sent or the entry is not a widget entry.
    /// </summary>
    public static object? GetChatData(string entryName, object? data) {
        var projection = GetProjection(entryName);
        // Names without a projection, and null data, pass through unchanged.
        if (projection == null || data == null) return data;
        if (projection.HideAll) return null;

        // Non-JObject data is serialized with the same settings as the contract resolver, so its
        // property names match the hidden names collected below.
        var source = data as JObject ?? JObject.FromObject(data, _serializer);
        return RemoveHidden(source, projection.HiddenPropertyNames);
    }

    /// <summary>
    /// Returns a widget-visible JSON projection for a raw database message.
    /// Returns null when nothing should be sent or the entry is not a widget entry.
    /// </summary>
    public static JToken? GetChatData(string entryName, string? messageJson) {
        if (String.IsNullOrEmpty(messageJson)) return null;

        var projection = GetProjection(entryName);
        if (projection?.HideAll == true) return null;

        var message = JsonConvert.DeserializeObject(messageJson);
        var data = (message as JObject)?.GetValue("data", StringComparison.OrdinalIgnoreCase);
        // Data that is not a JSON object, such as an array or scalar, is returned as is. A message
        // with no "data" property yields null.
        return projection == null || data is not JObject source ? data : RemoveHidden(source, projection.HiddenPropertyNames);
    }

    private static ChatProjection? GetProjection(string entryName)
        => Enum.TryParse(entryName, ignoreCase: true, out WidgetName widgetName) && _projections.TryGetValue(widgetName, out var p) ? p : null;

    private static Dictionary<WidgetName, ChatProjection> CreateProjections() {
        var projections = new Dictionary<WidgetName, ChatProjection>();

        foreach (var widgetName in Enum.GetValues<WidgetName>()) {
            var field = typeof(WidgetName).GetField(widgetName.ToString());
            var dataType = field?.GetCustomAttribute<WidgetDataAttribute>()?.DataType;
            if (dataType == null) continue;

            if (dataType.GetCustomAttribute<ChatHiddenAttribute>() != null) {
                projections[widgetName] = new ChatProjection(HideAll: true, []);
                continue;
            }

            // Only object contracts expose properties, so other contract kinds get no projection.
            if (_serializer.ContractResolver.ResolveContract(dataType) is not JsonObjectContract contract) continue;

            // Collects JSON property names such as "routeGroups", not CLR names, and includes
            // inherited ChatHidden attributes.
            var hidden = contract.Properties
                .Where(p => p.PropertyName != null && p.AttributeProvider?.GetAttributes(typeof(ChatHiddenAttribute), true).Count > 0)
                .Select(p => p.PropertyName!)
                .ToArray();
            // Types with no hidden properties get no entry, so their payloads pass through
            // GetChatData unchanged.
            if (hidden.Length > 0) projections[widgetName] = new ChatProjection(HideAll: false, hidden);
        }

        return projections;
    }

    private static JObject? RemoveHidden(JObject source, IReadOnlyCollection<string> hiddenPropertyNames) {
        var result = new JObject();
        foreach (var property in source.Properties())
            if (!hiddenPropertyNames.Contains(property.Name, StringComparer.OrdinalIgnoreCase))
                result[property.Name] = property.Value;
        // Matching ignores case. For example, {"a":1,"b":2} with hidden ["B"] gives {"a":1}, and
        // with hidden ["a","b"] it gives null because nothing visible remains.
        return result.HasValues ? result : null;
    }

    private sealed record ChatProjection(bool HideAll, IReadOnlyCollection<string> HiddenPropertyNames);
}
