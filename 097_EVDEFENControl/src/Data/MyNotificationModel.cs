/*
 * Form model for one person's notification on a host. It is built from a PersonalNotification and
 * turned back into one by GetPersonalNotification. The problem filter is kept as an object for
 * editing and serialized only through ProblemFilterJson.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using EVDEFEN.Guard.Base;
using BelbeRix;

namespace EVDEFEN.Control.Data;

public class MyNotificationModel
{
    /// <summary>
    /// New notifications default to a ten-minute repeat interval.
    /// </summary>
    public MyNotificationModel () => DontRepeatInterval = TimeSpan.FromMinutes ( 10 );

    public MyNotificationModel ( string hostId, PersonalNotification notification )
    {
        HostId = hostId;
        Id = notification.Id;
        PersonName = notification.PersonName;
        ChannelType = notification.ChannelType;
        Enabled = notification.Enabled;
        DontRepeatInterval = notification.DontRepeatInterval;
        // The channel settings go into a new dictionary, so edits here leave the source
        // notification's dictionary unchanged.
        ChannelConfig = new ( notification.ChannelConfig );
        // The setter parses the JSON into ProblemFilter.
        ProblemFilterJson = notification.ProblemFilterJson;
    }

    [Required]
    public string HostId { get; set; } = string.Empty;

    public long Id { get; set; }

    [Required ( AllowEmptyStrings = false )]
    public string PersonName { get; set; } = string.Empty;

    [Required ( AllowEmptyStrings = false )]
    public string ChannelType { get; set; } = string.Empty;

    public bool Enabled { get; set; }

    public TimeSpan DontRepeatInterval { get; set; }

    [ValidChannelConfig]
    public Dictionary<string, string> ChannelConfig { get; set; } = new();

    /// <summary>
    /// Excluded from JSON, so the filter is serialized once, as the ProblemFilterJson string.
    /// </summary>
    [JsonIgnore]
    public ProblemFilter ProblemFilter { get; set; } = new ();

    /// <summary>
    /// Serialized anew on each read; JSON that parses to null yields an empty filter rather than
    /// null.
    /// </summary>
    public string ProblemFilterJson { get => JsonHelper.ObjectToJson ( ProblemFilter, JsonHelper.CompactSerializerSettings );
                                      set => ProblemFilter = JsonHelper.JsonToObject<ProblemFilter> ( value, JsonHelper.CompactSerializerSettings ) ?? new ProblemFilter (); }

    public PersonalNotification GetPersonalNotification () =>
        new ( Id, PersonName, ChannelType, Enabled, ProblemFilterJson, ChannelConfig, DontRepeatInterval );
}
