/*
 * Command-line options for the "scheme" verb: a required positional scheme GUID or name, a force
 * flag, a resource wait timeout, an optional console log level and a dry-run switch.
 */
namespace EVDEFEN.InstanceCollector;

using CommandLine;
using Serilog.Events;

[Verb("scheme", HelpText = "Collects new instances for only one scheme, fills the instance queue, and then exits.")]
public class OneSchemeOptions
{
    [Value( 0, Required = true, MetaName = "scheme_identity", HelpText = "Scheme GUID or name.")]
    public required string SchemeIdentity { get; set; }

    [Option( 'f', "forced", Default = false, HelpText = "Force collecting of the instances" )]
    public bool ForcedCollecting { get; set; }

    /// <summary>
    /// When the option is omitted the parsed value is 10000 milliseconds.
    /// </summary>
    [Option("timeout", Default = 10000, HelpText = "Maximum waiting time for availability of resources for collecting (milliseconds). Default: 60000 (1 minute).")]
    public int WaitTimeout { get; set; }
    
    /// <summary>
    /// Left null when the option is absent, so a null value means no console logging level was
    /// given.
    /// </summary>
    [Option( 'c', "console", Default = null, HelpText = "Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose" )]
    public LogEventLevel? UseConsoleLog { get; set; }

    [Option( 'd', "dryrun", Default = false, HelpText = "Use dryrun execution without creating of instances and deleting from queues" )]
    public bool DryRun { get; set; }
}
