/*
 * Names the kinds of editable setting as numbers. The first block takes implicit values, and the
 * later names carry explicit ones.
 */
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
    /// Implicit values run from Undefined at 0 to NamedStringLists at 40, so the explicit numbers
    /// starting at FlaggedEnum = 41 follow with no overlap. A member inserted in the first block
    /// would shift every later implicit value and could land on 41.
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
        // the names below are used by callers in this tree
        FlaggedEnum = 41,
        AssignedTags = 42,
        Tags = 43,
        MultiString = 44,
        TagOrGroup = 45,
        HostWorkersLimit = 46,
        HostWorkersMaxLimit = 47,
        EmailServer = 48,
        DayTime = 49,
        GdsPausePolicies = 50,
        GdsWorkQueueCodes = 51,
        GdsAdvancedQueueCodes = 52,
        /// <summary>
        /// Unknown is only a second name for 0.
        /// </summary>
        Unknown = Undefined,
        ReadOnly = 53,
        StringListCombobox = 54,
        /// <summary>
        /// Bool is 55 and Boolean is 7, so the two never compare equal.
        /// </summary>
        Bool = 55,
        BrandingRules = 56,
        Password = 57,
        StringWithTags = 58,
        RemarkCultureCollection = 59,
        BackofficeIdDetectionRules = 60,
        TelvoniaCarrierConnections = 61,
        Text = 62,
    }
}
