/*
 * One Docker container as the manager reports it. Every required member must be set in the object
 * initializer, while Ports, ComposeFilePath and DockerCompose may be left unset.
 */
using System;

namespace EVDEFEN.Guard.Base.Docker;

public class DockerServiceInfo
{
    public required string Names { get; set; }
    public required string Command { get; set; }
    public required DateTime CreatedAt { get; set; }
    public required string Id { get; set; }
    public required string Image { get; set; }
    public required string Labels { get; set; }
    public string Ports { get; set; }
    public required string State { get; set; }
    public string ComposeFilePath { get; set; }
    /// <summary>
    /// This is derived, not stored: it is true only when ComposeFilePath is neither null nor empty.
    /// </summary>
    public bool IsCompose => !string.IsNullOrEmpty(ComposeFilePath);
    public string DockerCompose { get; set; }
}
