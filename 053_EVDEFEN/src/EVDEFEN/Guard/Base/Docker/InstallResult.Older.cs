/*
 * Outcome of an install: a success flag and a message.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Guard.Base.Docker;

public class InstallResult
{
    [JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public InstallResult(bool success, string message)
    {
        Success = success;
        Message = message;
    }

    /// <summary>
    /// This overload always reports failure and builds the message as prefix, colon and exception
    /// message. For example, "Install" and "timeout" give "Install: timeout".
    /// </summary>
    public InstallResult(Exception exception, string errorPrefix) : this(
        false,
        $"{errorPrefix}: {exception.Message}"
    )
    {
    }


    public bool Success { get; set; }

    public string Message { get; set; }
}
