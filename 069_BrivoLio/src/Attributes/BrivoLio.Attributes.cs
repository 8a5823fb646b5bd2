using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using BelbeRix;
using BrivoLio;

namespace BrivoLio.Attributes
{
    /// <summary>
    /// Values are implicit from Undefined = 0, so inserting a member shifts every later type. If
    /// these numbers are stored, new types belong at the end.
    /// </summary>
    public enum EditableSettingTypeEnum
    {
        Undefined,
        Int,
        Long,
        StringList,
        StringDictionary,
        Date,
        Time,
        Boolean,
        Culture,
        String,
        MultiRowString,
        Email,
        Url,
        Minutes,
        Color,
        ColoredStringList,
        Enum,
        Delay,
        Cron,
        Interval,
        MultipleEnum,
        WriteOnly,
        TimeZone,
        ImageUrl,
        LanguageRules,
        SmtpServers,
        Tag,
        Category,
        CustomVariables,
        GdsSchemeList,
        GdsShortCodes,
        SchemeGuidList,
        TagList,
        GuidList,
        HostWorkersLimits,
        HostWorkersMaxLimits,
        BackofficeReferenceRules,
        CarrierConnections,
        BrandRules,
        LocalTime,
        NamedStringLists,
    }
}
