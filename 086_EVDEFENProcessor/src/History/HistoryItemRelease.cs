/*
 * Records which build of the running entry assembly wrote the history, and shows it as a release
 * title plus version details. RecordAsync reads the entry assembly's file version info, derives a
 * three-part release string and a trimmed product version, and stores them with the application
 * name in one Data payload. The display methods only read that payload back.
 */
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

public class HistoryItemRelease : HistoryItemBase
{
    public HistoryItemRelease()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.FirstCommon + 38;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public static Task RecordAsync(DataContext context, CancellationToken ct)
    {
        // These stay null unless filled below. If any step in the try block throws, the exception
        // is discarded, whatever was already assigned is recorded as it is, and the event is still
        // written.
        string? release = null;
        string? version = null;
        string? informationalVersion = null;
        try
        {
            var assembly = AssemblyHelper.GetEntryAssembly();
            if (assembly == null)
                release = "<unknown>";
            else
            {
                var fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location);
                release = $"{fileVersion.FileMajorPart}.{fileVersion.FileMinorPart}.{fileVersion.FileBuildPart}";
                version = fileVersion.FileVersion;

                informationalVersion = fileVersion.ProductVersion;
                if (informationalVersion != null)
                {
                    var m = Regex.Match(informationalVersion, @"\d+\.\d+\.\d+.\d+(-[^+]+)?");
                    if(m.Success)
                        informationalVersion = m.Value;
                }
            }
        }
        catch
        {
        }
        
        return FastRecordAsync(context, Id, ItemClass,null, new Data{AppName = DiagnosticHelper.AppName, Release = release, FileVersion = version, InformationalVersion = informationalVersion}, ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return "Release " + data?.Release;
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        var info = new StringBuilder();
        if(data.AppName != null)
            info.Append("Module name: ").AppendLine(data.AppName);
        if(data.FileVersion != null)
            info.Append("Common version: ").AppendLine(data.FileVersion);
        if(data.InformationalVersion != null)
            info.Append("Build version: ").AppendLine(data.InformationalVersion);
        return info.ToString();
    }

    public class Data
    {
        public string? AppName { get; set; }
        public string? Release { get; set; }
        public string? FileVersion { get; set; }
        public string? InformationalVersion { get; set; }
    }
}
