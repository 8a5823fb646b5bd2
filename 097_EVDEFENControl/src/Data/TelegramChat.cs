/*
 * Read-only record of a Telegram chat: numeric id, optional name, and when and by whom it was
 * added.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.Control.Data;

public class TelegramChat
{
    [JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public TelegramChat ( long id, string? name, DateTime added, string addedBy )
    {
        Id = id;
        Name = name;
        Added = added;
        AddedBy = addedBy;
    }

    public long Id { get; }
    public string? Name { get; }
    public DateTime Added { get; }
    public string AddedBy { get; }
}
