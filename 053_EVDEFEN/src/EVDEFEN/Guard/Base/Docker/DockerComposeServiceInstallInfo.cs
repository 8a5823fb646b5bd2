/*
 * Describes a compose-based service install for IDockerManager.InstallAsync. It holds a local
 * path, the compose text, paths to create and text files to write. Each TextFileCreate pairs a
 * target path with the full file body.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Guard.Base.Docker;

public class DockerComposeServiceInstallInfo
{
    /// <summary>
    /// Both Newtonsoft and System.Text.Json are pointed at these constructors, so either serializer
    /// fills every property through the parameters instead of the setters.
    /// </summary>
    [JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public DockerComposeServiceInstallInfo(string localPath, string composeInfo, string[] createPaths,
        TextFileCreate[] textFileCreates)
    {
        LocalPath = localPath;
        ComposeInfo = composeInfo;
        CreatePaths = createPaths;
        TextFileCreates = textFileCreates;
    }


    public string LocalPath { get; set; }

    public string ComposeInfo { get; set; }

    public string[] CreatePaths { get; set; }

    public TextFileCreate[] TextFileCreates { get; set; }
}

public class TextFileCreate
{
    [JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public TextFileCreate(string localPath, string body)
    {
        LocalPath = localPath;
        Body = body;
    }
    
    public string LocalPath { get; set; }
    
    public string Body { get; set; }
}
