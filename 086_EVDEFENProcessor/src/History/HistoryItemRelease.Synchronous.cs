using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Element of the history of the deal in which information is recorded about the launch of the process (without version)
/// </summary>
public class HistoryItemRelease : HistoryItemBase
{
    private const int Id = 1070;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.MaxLevel;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemRelease()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    public static void Record(DataContext context)
    {
        // All three values start as null, so a failure while reading versions still leaves an
        // entry with nulls.
        string? release = null;
        string? fileVersion = null;
        string? productVersion = null;
        try
        {
            // When no entry assembly is found, a fixed marker stands for the release and both
            // versions stay null.
            Assembly? entryAssembly = AssemblyHelper.GetEntryAssembly();
            if (entryAssembly == null)
                release = "<unknown>";
            else
            {
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(entryAssembly.Location);
                release = $"{fileVersionInfo.FileMajorPart}.{fileVersionInfo.FileMinorPart}.{fileVersionInfo.FileBuildPart}";
                fileVersion = fileVersionInfo.FileVersion;
                productVersion = fileVersionInfo.ProductVersion;
                if (productVersion != null)
                {
                    var match = Regex.Match(productVersion, @"\d+\.\d+\.\d+.\d+(-[^+]+)?");
                    if (match.Success)
                        productVersion = match.Value;
                }
            }
        }
        catch
        {
            // ignore
        }

        FastRecord(context, Id, ItemClass, null, new Data
        {
            AppName = DiagnosticHelper.AppName,
            Release = release,
            FileVersion = fileVersion,
            InformationalVersion = productVersion
        });
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // With no data the title becomes just "Release ".
        return "Release " + data?.Release;
    }


    /// <inheritdoc />
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        StringBuilder sb = new();

        // Lines are written only for values that are present, so with no versions only the module
        // name may appear.
        if (data.AppName != null) sb.Append("Module name: ").AppendLine(data.AppName);
        if (data.FileVersion != null) sb.Append("Common version: ").AppendLine(data.FileVersion);
        if (data.InformationalVersion != null) sb.Append("Build version: ").AppendLine(data.InformationalVersion);

        return sb.ToString();
    }


    /// <summary>
    /// Object to save release information
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Module name
        /// </summary>
        public string? AppName { get; set; }


        /// <summary>
        /// Version without details (major, minor and build parts of the file version)
        /// </summary>
        public string? Release { get; set; }


        /// <summary>
        /// Information about the release version from the module assembly.
        /// Maximum strict versioning, for example, 4.12.30.0
        /// </summary>
        public string? FileVersion { get; set; }


        /// <summary>
        /// Assembly information version specified during the build.
        /// Readable, non-strict versioning, eg 4.12.30.0 or 1.13.4.2+sha-hash-of-a-file and modifications
        /// </summary>
        public string? InformationalVersion { get; set; }
    }
}
