using System;

namespace BrivoLio;

/// <summary>
/// Lists the values an enum setting may take, separated by "||". An item in the form [{KEY}] is a
/// display resource key, looked up in the resources named by ResourceNamespace. With no list, every
/// member of the enum is allowed.
/// </summary>
[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Property | AttributeTargets.Class)]
public sealed class SettingAllowedValuesAttribute : Attribute
{
    public const string Separator = "||";

    public SettingAllowedValuesAttribute(string allowedValues = null, string resourceNamespace = null)
    {
        AllowedValues = allowedValues;
        ResourceNamespace = resourceNamespace;
    }

    public string AllowedValues { get; }

    public string ResourceNamespace { get; }

    public string[] Values => string.IsNullOrEmpty(AllowedValues)
        ? []
        : AllowedValues.Split(Separator, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
}
