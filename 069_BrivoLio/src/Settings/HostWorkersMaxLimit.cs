/*
 * Holds one host's name with only a maximum worker count.
 */
#nullable enable
namespace BrivoLio.Settings
{
public class HostWorkersMaxLimit
{
    public string? HostName { get; set; }
    public int WorkersMax { get; set; }
}
}
