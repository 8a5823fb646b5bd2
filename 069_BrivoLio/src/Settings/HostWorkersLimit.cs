/*
 * Holds one host's name with its maximum and minimum worker counts.
 */
#nullable enable
namespace BrivoLio.Settings
{
public class HostWorkersLimit
{
    public string? HostName { get; set; }
    public int WorkersMax { get; set; }
    public int WorkersMin { get; set; }
}
}
