/*
 * Keeps dashboard tag collections and a global filter string as settings entries. Each tag
 * property serializes its collection to JSON under a private key. On read, it deserializes that
 * JSON and returns a new empty collection when the helper yields null. The public group-key
 * constants name the editor groups used in the EditableSetting attributes; the Tag edit type plus
 * a Constraints name marks each property for tag editing. The getters never write back, so a
 * change to a returned collection is stored only once the collection is assigned through its
 * setter.
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using BrivoLio.Tags;
using BelbeRix;

namespace BrivoLio.Settings;

public class DashboardSettings : SettingsBaseT<SysSetting>
{
    /// <summary>
    /// Storage key for Tags; it differs from the property name, so the entry lives under
    /// SchemeInstanceTags.
    /// </summary>
    private const string DashboardTagsKey = "SchemeInstanceTags";
    /// <summary>
    /// Group name used by the EditableSetting attribute on Tags; each other *GroupKey constant
    /// plays the same role for its own property.
    /// </summary>
    public const string SchemeInstanceTagGroupKey = "Instance processing tags";

    private const string BookingTagsKey = "BookingTags";
    public const string BookingTagGroupKey = "Reservation tags";

    private const string TicketTagsKey = "TicketTags";
    public const string TicketTagGroupKey = "Document tags";
    
    private const string CarrierTagsKey = "CarrierTags";
    public const string CarrierTagGroupKey = "Carrier tags";
    
    private const string UnusedTicketTagsKey = "UnusedTicketTags";
    public const string UnusedTicketTagGroupKey = "Unused Ticket tags";

    private const string RefundRulesetTagsKey = "RefundRulesetTags";
    public const string RefundRulesetTagGroupKey = "Refund Ruleset tags";

    [EditableSetting(Group = SchemeInstanceTagGroupKey,
                     EditType = EditableSettingTypeEnum.Tag,
                     Constraints = "InstanceProcessingTag")]
    public static SchemeInstanceTagCollection Tags
    {
        get
        {
            // An empty stored string is passed to the JSON helper; if that yields null, an empty
            // collection is returned, so this getter never returns null.
            var setting = GetStringSetting(DashboardTagsKey, string.Empty);
            var result = JsonHelper.JsonToObject<SchemeInstanceTagCollection>(setting);
            return result ?? new SchemeInstanceTagCollection();
        }
        set
        {
            // The whole collection is rewritten as a single JSON string; individual tags cannot be
            // updated on their own.
            string stringSetting = JsonHelper.ObjectToJson(value);
            SetSetting(DashboardTagsKey, stringSetting);
        }
    }

    [EditableSetting(Group = BookingTagGroupKey,
                     EditType = EditableSettingTypeEnum.Tag,
                     Constraints = "ReservationTag")]
    public static BookingTagCollection BookingTags
    {
        get
        {
            // Same empty-on-null pattern as Tags, under the BookingTags key.
            var setting = GetStringSetting(BookingTagsKey, string.Empty);
            var result = JsonHelper.JsonToObject<BookingTagCollection>(setting);
            return result ?? new BookingTagCollection();
        }
        set
        {
            string stringSetting = JsonHelper.ObjectToJson(value);
            SetSetting(BookingTagsKey, stringSetting);
        }
    }

    [EditableSetting(Group = TicketTagGroupKey,
                     EditType = EditableSettingTypeEnum.Tag,
                     Constraints = "TicketTag")]
    public static TicketTagCollection TicketTags
    {
        get
        {
            // Same pattern under the TicketTags key.
            var setting = GetStringSetting(TicketTagsKey, string.Empty);
            var result = JsonHelper.JsonToObject<TicketTagCollection>(setting);
            return result ?? new TicketTagCollection();
        }
        set
        {
            var stringSetting = JsonHelper.ObjectToJson(value);
            SetSetting(TicketTagsKey, stringSetting);
        }
    }

    [EditableSetting(Group = CarrierTagGroupKey,
                     EditType = EditableSettingTypeEnum.Tag,
                     Constraints = "CarrierTag")]
    public static CarrierTagCollection CarrierTags
    {
        get
        {
            // Same pattern under the CarrierTags key.
            var setting = GetStringSetting(CarrierTagsKey, string.Empty);
            var result = JsonHelper.JsonToObject<CarrierTagCollection>(setting);
            return result ?? new CarrierTagCollection();
        }
        set
        {
            var stringSetting = JsonHelper.ObjectToJson(value);
            SetSetting(CarrierTagsKey, stringSetting);
        }
    }
    
    [EditableSetting(Group = UnusedTicketTagGroupKey,
                     EditType = EditableSettingTypeEnum.Tag,
                     Constraints = "UnusedTicketTag")]
    public static UnusedTicketTagCollection UnusedTicketTags
    {
        get
        {
            // Same pattern under the UnusedTicketTags key.
            var setting = GetStringSetting(UnusedTicketTagsKey, string.Empty);
            var result = JsonHelper.JsonToObject<UnusedTicketTagCollection>(setting);
            return result ?? new UnusedTicketTagCollection();
        }
        set
        {
            var stringSetting = JsonHelper.ObjectToJson(value);
            SetSetting(UnusedTicketTagsKey, stringSetting);
        }
    }

    [EditableSetting(Group = RefundRulesetTagGroupKey,
                     EditType = EditableSettingTypeEnum.Tag,
                     Constraints = "RefundRulesetTag")]
    public static RefundRulesetTagCollection RefundRulesetTags
    {
        get
        {
            // Same pattern under the RefundRulesetTags key.
            var setting = GetStringSetting(RefundRulesetTagsKey, string.Empty);
            var result = JsonHelper.JsonToObject<RefundRulesetTagCollection>(setting);
            return result ?? new RefundRulesetTagCollection();
        }
        set
        {
            var stringSetting = JsonHelper.ObjectToJson(value);
            SetSetting(RefundRulesetTagsKey, stringSetting);
        }
    }

    /// <summary>
    /// Filters carry no EditableSetting attribute and no JSON handling, unlike the tag properties.
    /// </summary>
    private const string FiltersKey = "Dashboard_Global_Filters";

    public static string Filters
    {
        // Returns an empty string when nothing is stored; the setter writes the value as given.
        get => GetStringSetting(FiltersKey, string.Empty);
        set => SetSetting(FiltersKey, value);
    }
}
