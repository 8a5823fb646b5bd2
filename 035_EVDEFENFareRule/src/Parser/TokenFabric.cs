using System.IO;
using Serilog;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser;

/// <summary>
/// Builds tokens of one type from a sentence in three passes (primary tokens, second-pass tokens
/// and meta tokens built around unused tokens). Subclasses override the passes they take part in;
/// the others add nothing. Resource files are looked up the same way RegexMarkerFabric does.
/// </summary>
public abstract class TokenFabric<T> : ITokenFabric where T : TokenBase
{
    public string InitializationError { get; protected set; }

    /// <summary>
    /// False when OnInit fails or throws; InitializationError then carries the reason.
    /// </summary>
    public virtual bool Init()
    {
        try
        {
            if (OnInit())
                return true;

            InitializationError ??= $"Initialization of '{GetType().Name}' failed";
            return false;
        }
        catch (Exception ex)
        {
            InitializationError = $"Initialization of '{GetType().Name}' failed: {ex.Message}";
            Log.ForContext("SourceContext", GetType().Name).Error(ex, "Initialization failed");
            return false;
        }
    }

    protected virtual bool OnInit() => true;

    public TokenBase[] BuildTokens(Sentence sentence) => OnBuildTokens(sentence) ?? Array.Empty<TokenBase>();

    public TokenBase[] BuildTokens2(Sentence sentence) => OnBuildTokens2(sentence)?.ToArray<TokenBase>() ?? Array.Empty<TokenBase>();

    public TokenBase[] BuildMetaTokens(Sentence sentence) => OnBuildMetaTokens(sentence) ?? Array.Empty<TokenBase>();

    protected virtual T[] OnBuildTokens(Sentence sentence) => Array.Empty<T>();

    protected virtual List<T> OnBuildTokens2(Sentence sentence) => new List<T>();

    protected virtual T[] OnBuildMetaTokens(Sentence sentence) => Array.Empty<T>();

    /// <summary>
    /// Candidates in priority order: working directory, app base, this assembly, entry assembly.
    /// Duplicates are allowed; the first folder holding the file wins.
    /// </summary>
    protected string[] BuildResourcesSearchPaths()
    {
        var paths = new List<string>() { Directory.GetCurrentDirectory() };

        string currentAppPath = AppDomain.CurrentDomain.BaseDirectory;
        if (currentAppPath != null)
            paths.Add(currentAppPath);

        currentAppPath = Path.GetDirectoryName(GetType().Assembly.Location);
        if (currentAppPath != null)
            paths.Add(currentAppPath);

        var entryAssembly = AssemblyHelper.GetEntryAssembly();
        if (entryAssembly != null)
        {
            currentAppPath = Path.GetDirectoryName(entryAssembly.Location);
            if (currentAppPath != null)
                paths.Add(currentAppPath);
        }

        return paths.ToArray();
    }

    /// <summary>
    /// Reads the first file found at relativePath under the search paths, without blank lines and
    /// lines starting with '#'. Null when no file is found; InitializationError then lists the
    /// checked paths.
    /// </summary>
    protected string[] ReadConfigFile(string[] searchPaths, string relativePath)
    {
        var filePath = searchPaths.Select(x => Path.Combine(x, relativePath)).FirstOrDefault(File.Exists);
        if (filePath == null)
        {
            InitializationError = $"No file '{relativePath}' for initialization of '{GetType().Name}' found at:\n" +
                                  string.Join(Environment.NewLine, searchPaths.Distinct());
            Log.ForContext("SourceContext", GetType().Name).Error(
                "No file {File} found at:\n{CheckedPaths}", relativePath, string.Join(Environment.NewLine, searchPaths.Distinct()));
            return null;
        }

        return File.ReadAllLines(filePath)
            .Where(x => !string.IsNullOrWhiteSpace(x) && x[0] != '#')
            .ToArray();
    }
}
