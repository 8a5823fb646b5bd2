/*
 * Holds two settable option strings, named Show and Value.
 */
namespace EVDEFEN.MonitorData;

public class CommandLineOptions
{
    public string Show { get; set; }

    public string Value { get; set; }
}
