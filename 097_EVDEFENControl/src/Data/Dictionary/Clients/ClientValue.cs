/*
 * Holds one value for one property of one dictionary record under a client name, with when it
 * changed, who changed it, a lock flag and free comments.
 */
namespace EVDEFEN.Control.Data.Dictionary.Clients;

public class ClientValue
{
    public required string DictName { get; set; }
    public required string ClientName { get; set; }
    public required string RecordId { get; set; }
    public required string PropertyName { get; set; }
    public string DbValue { get; set; }
    public DateTime Changed { get; set; }
    public string Author { get; set; }
    public bool Locked { get; set; }
    public string Comments { get; set; }
}
