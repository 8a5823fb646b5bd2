/*
 * Turns a watchdog freeze into a problem report. ReportFreeze snapshots the watchdog and dump
 * result as WatchdogData, serializes it to JSON with Newtonsoft, and hands it to ReportProblem
 * keyed by watchdog name. RestoreFromData is the reverse step, used by the config class to rebuild
 * the snapshot for titles and details.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using EVDEFEN.Guard.Base;
using BelbeRix;

namespace EVDEFEN.Guard.Base.Watchdog;

public class WatchdogDetector: ActiveDetectorBase<WatchdogDetectorConfig>, IWatchdogDetector
{
    public WatchdogDetector(IProblemRegistrar registrar)
    {
        // Detector data is looked up by Config.Id and passed to Init before any report can be
        // made.
        ProblemDetectorData data = registrar.GetDetectorData(Config.Id);
        Init(data, registrar);
    }

    public long ReportFreeze(Watchdog watchdog, Watchdog.DumpResult dumpResult)
    {
        // When disabled, no snapshot is built and 0 is returned.
        if (!Config.Enabled)
            return 0;
        
        WatchdogData watchdogData = new WatchdogData(watchdog, dumpResult);
        return ReportProblem(watchdog.Name, ConvertToJson(watchdogData));
    }

    private string ConvertToJson(WatchdogData watchdog)
    {
        JsonSerializer serializer = JsonSerializer.CreateDefault();

        using StringWriter sw = new StringWriter();
        serializer.Serialize(sw, watchdog);
        return sw.ToString();
    }

    public static WatchdogData RestoreFromData(string json)
    {
        // Blank input yields null, which both config callers check for.
        if (string.IsNullOrWhiteSpace(json))
            return null;

        JsonSerializer serializer = JsonSerializer.CreateDefault();
        using StringReader sr = new StringReader(json);
        using JsonTextReader reader = new JsonTextReader(sr);
        return serializer.Deserialize<WatchdogData>(reader);
    }
    
    protected override CheckProblemResult GetTestProblemResult()
    {
        // The sample image is attached only if the file exists; otherwise the test result carries
        // the JSON alone.
        string dump = DataPathHelper.GetFilePath("dotnet-dump.png");
        dump = File.Exists(dump) ? Path.GetFullPath(dump) : null;
        WatchdogData watchdog = new WatchdogData("Test watchdog", TimeSpan.FromSeconds(70), TimeSpan.FromSeconds(60), dump, "dotnet-dump.png", DiagnosticHelper.CurrentProcessFullName);
        string json = ConvertToJson(watchdog);

        return dump!=null ? new CheckProblemResult(json, "dotnet-dump.png", "image/png", dump) : new CheckProblemResult(json);
    }
}
