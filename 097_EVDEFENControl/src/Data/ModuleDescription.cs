/*
 * Describes a deployed application by name and first and last run times, and maps it to the
 * package that ships it using the static PackageContent table. DbUtil appears in two packages, so
 * its package is inferred from the other modules in the same VersionGroup.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.Control.Data;

public class ModuleDescription
{
    [JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public ModuleDescription ( string applicationName, DateTime firstRun, DateTime lastRun )
    {
        ApplicationName = applicationName;
        FirstRun        = firstRun;
        LastRun         = lastRun;
    }
    
    public string ApplicationName       { get; }
    public DateTime FirstRun            { get; }
    public DateTime LastRun             { get; }

    public string GetPackageName ( VersionGroup group )
    {
        if ( string.Equals ( ApplicationName, "DbUtil", StringComparison.OrdinalIgnoreCase ) )
        {
            // Newest FirstRun first, the first other module that resolves to tg-daemons or
            // tg-reporter-v2 decides. Example: EVDEFEN.Api (newest) gives tg-api and is passed
            // over, then EVDEFEN.ReportBuilder.V2 gives tg-reporter-v2.
            foreach ( var module in group.Modules.OrderByDescending ( m => m.FirstRun ) )
            {
                // Skipping DbUtil entries keeps the recursive call below out of this branch.
                if ( string.Equals ( module.ApplicationName, "DbUtil", StringComparison.OrdinalIgnoreCase ) )
                    continue;

                var packageName = module.GetPackageName ( group );

                if ( packageName == "tg-daemons" || packageName == "tg-reporter-v2" )
                    return packageName;
            }

            return "unknown";
        }

        // Matching is case-insensitive. With no match, FirstOrDefault returns a default pair whose
        // Key is null, which becomes "unknown".
        return PackageContent.FirstOrDefault ( x => x.Value.Any ( y => string.Equals ( y, ApplicationName, StringComparison.OrdinalIgnoreCase ) ) ).Key ?? "unknown";
    }

    /// <summary>
    /// Package name to the application names it contains; DbUtil is listed under both tg-daemons
    /// and tg-reporter-v2.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, string[]> PackageContent =
        new Dictionary<string, string[]>
        {
            { "tg-api", [ "EVDEFEN.Api" ] },
            { "tg-control-core", [ "MivoNix.Grpc" ] },
            { "tg-daemons", [ "EVDEFEN.InstanceCollector", "EVDEFEN.InstanceProcessor", "EVDEFEN.TasksExecutor", "EVDEFEN.Dispatcher", "EVDEFEN.ServiceFunctions", "EVDEFEN.TasksDispatcher"
                              , "EVDEFEN.Mailer", "DbUtil" ] },
            { "tg-guard", [ "EVDEFEN.Guard" ] },
            { "tg-meter", [ "EVDEFEN.Meter" ] },
            { "tg-ocn-server", [ "EVDEFEN.Travel.OCN.Server" ] },
            { "tg-reporter-v2", [ "EVDEFEN.ReportBuilder.V2", "DbUtil" ] },
            { "tg-support-admin", [ "EVDEFEN.Web.TravelAdmin" ] },
            { "tg-support-client", [ "EVDEFEN.Web.TravelClient" ] },
            { "tg-web-admin", [ "EVDEFEN.Web.Admin" ] },
        }.AsReadOnly ();
}
