/*
 * Reports the outcome of a Docker container install as a flag plus a message. The exception
 * constructor always sets Success to false and builds the message as prefix, colon, space and
 * exception message, e.g. "Pull: timeout".
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Guard.Base.Docker;

/// <summary>
/// Результат установки контейнера Docker
/// </summary>
public class InstallResult
{
  /// <summary>
  /// Результат установки контейнера Docker
  /// </summary>
  [JsonConstructorAttribute]
  [System.Text.Json.Serialization.JsonConstructor]
  public InstallResult(bool success, string message)
  {
    Success = success;
    Message = message;
  }

  /// <summary>
  /// Результат установки контейнера Docker
  /// </summary>
  public InstallResult(Exception exception, string errorPrefix) : this(false, errorPrefix + ": " + exception.Message)
  { }

  public bool Success { get; set; }
  public string? Message { get; set; }
}
