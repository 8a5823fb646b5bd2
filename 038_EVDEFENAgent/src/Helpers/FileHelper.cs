using System.Diagnostics;
using System.Reflection;
using Serilog;
using BelbeRix.Web;

namespace EVDEFEN.Agent.Helpers;

public static class FileHelper
{
    /// <summary>
    /// Get file content from assembly location, where instructions are stored.
    /// </summary>
    /// <param name="fileName">Navigation instruction file name.</param>
    /// <param name="relativeLocation">Relative path from assembly execution folder.</param>
    /// <param name="nullIfNotExists">If true, return null instead of throwing exception if file not exist.</param>
    /// <param name="fileExtension">File extension.</param>
    /// <returns>File text.</returns>
    public static string GetContent(string fileName, string relativeLocation, bool nullIfNotExists = false, string fileExtension = ".md")
    {
        // The path is the base assembly folder, then relativeLocation, then fileName plus
        // extension. For example, folder "bin", "Instructions" and "Main" give
        // "bin/Instructions/Main.md".
        var fileLocation = GetFilePath(fileName, relativeLocation, fileExtension);

        if (!File.Exists(fileLocation))
        {
            // Only a missing file can yield null. Read errors below always throw.
            if (nullIfNotExists)
            {
                return null;
            }

            // If there is no file, throw exception
            throw new Exception($"Unable to get \"{fileName}\" file from the \"{relativeLocation}\" location.");
        }

        // Read the content of the text file
        try
        {
            // The file can still vanish or be locked after the existence check. Read failures are
            // logged and rethrown, wrapped with the original as the inner exception.
            return File.ReadAllText(fileLocation);
        }
        catch (Exception e)
        {
            Log.ForContext(typeof(FileHelper)).Error(e, "Unable to get {FileName} file from the {RelativeLocation} location", fileName, relativeLocation);
            var message = Utils.GetOriginalExceptionMessage(e);
            throw new Exception($"Unable to get \"{fileName}\" file from the \"{relativeLocation}\" location: {message}.", e);
        }
    }

    /// <summary>
    /// Get file content from assembly location, where instructions are stored.
    /// </summary>
    /// <param name="fileName">Navigation instruction file name.</param>
    /// <param name="relativeLocation">Relative path from assembly execution folder.</param>
    /// <param name="nullIfNotExists">If true, return null instead of throwing exception if file not exist.</param>
    /// <returns>File data.</returns>
    public static BinaryData GetBinaryData(string fileName, string relativeLocation, bool nullIfNotExists = false)
    {
        // Binary data is always looked up with the .png extension.
        var fileLocation = GetFilePath(fileName, relativeLocation, ".png");

        if (!File.Exists(fileLocation))
        {
            if (nullIfNotExists)
            {
                return null;
            }

            // If there is no file, throw exception
            throw new Exception($"Unable to get \"{fileName}\" file from the \"{relativeLocation}\" location.");
        }

        // Read the content of the binary file
        try
        {
            var data = File.ReadAllBytes(fileLocation);
            return BinaryData.FromBytes(data);
        }
        catch (Exception e)
        {
            Log.ForContext(typeof(FileHelper)).Error(e, "Unable to get {FileName} file from the {RelativeLocation} location", fileName, relativeLocation);
            var message = Utils.GetOriginalExceptionMessage(e);
            throw new Exception($"Unable to get \"{fileName}\" file from the \"{relativeLocation}\" location: {message}.", e);
        }
    }

    /// <summary>
    /// Get instruction file path
    /// </summary>
    /// <param name="fileName">Navigation instruction file name.</param>
    /// <param name="relativeLocation">Relative path from assembly execution folder.</param>
    /// <param name="fileExtension">File extension.</param>
    /// <returns>Instructions file path.</returns>
    private static string GetFilePath(string fileName, string relativeLocation, string fileExtension = ".md")
    {
        // Retrieve the calling assembly
        Assembly callingAssembly = Assembly.GetCallingAssembly();
        // When called from inside this assembly, the folder of the application's entry assembly is
        // used as the base instead.
        if (callingAssembly == Assembly.GetExecutingAssembly())
        {
            // Called from this assembly, use the entry assembly
            callingAssembly = Assembly.GetEntryAssembly();
        }
        // GetEntryAssembly can return null under some hosts, and that case throws below.
        if (callingAssembly != null)
        {
            // Check if the calling assembly is running under a unit test project
            if (callingAssembly.Location.Contains("TestRunner") || callingAssembly.Location.Contains("testhost"))
            {
                // Called from a unit test project
                // Find the calling assembly as the one before the executing assembly in the stack trace
                // Get the stack trace
                StackTrace stackTrace = new StackTrace();
                // Under a test host the entry assembly is the runner. The stack is scanned for the
                // first frame from an assembly whose name contains "Test", compared
                // case-sensitively. If none is found, the runner stays the base.
                for (var i = 0; i < stackTrace.FrameCount; i++)
                {
                    var stackFrame = stackTrace.GetFrame(i);
                    var declaringMethod = stackFrame?.GetMethod();
                    if (declaringMethod?.DeclaringType?.Assembly != null)
                    {
                        var currentAssemby = declaringMethod?.DeclaringType?.Assembly;
                        if (currentAssemby.GetName().Name?.Contains("Test") == true)
                        {
                            callingAssembly = currentAssemby;
                            break;
                        }
                    }
                }
            }
        }

        if (callingAssembly == null)
        {
            throw new Exception("Unable to get assembly.");
        }

        // LocalPath turns the location into a plain file-system path.
        var assemblyLocation = new Uri(callingAssembly.Location).LocalPath;

        // Search instruction location taking assembly location as a base
        var location = Path.GetDirectoryName(assemblyLocation);
        if (location == null)
        {
            throw new Exception("Unable to get assembly location.");
        }

        // If relativeLocation is rooted, Path.Combine discards the assembly folder and uses it as
        // is.
        location = Path.Combine(location, relativeLocation);
        location = Path.Combine(location, fileName + fileExtension);
        // GetFullPath resolves "." and ".." segments into an absolute path.
        location = Path.GetFullPath(location);

        return location;
    }
}
