/*
 * Options bound from the "TgInstanceOptions" section; provider keys map to properties by name,
 * with "RabbitPass" renamed beforehand to reach RabbitPassword.
 */
namespace EVDEFEN.InstanceConfig;

public class TgInstanceOptions
{
  public string Provider { get; set; } = "Npgsql";

  public string? ClientName { get; set; }
  public string? HostName { get; set; }
  public string? ConnectionString { get; set; }
  public string? SuperConnectionString { get; set; }

  public string? RabbitHost { get; set; }
  /// <summary>
  /// Stays 0 when the section has no RabbitPort line.
  /// </summary>
  public int RabbitPort { get; set; }
  public string? RabbitVHost { get; set; }
  public string? RabbitUser { get; set; }
  public string? RabbitPassword { get; set; }

  public string InstanceName { get; set; } = "Default";
  /// <summary>
  /// With this default, the CoreUrl validation passes even if the file omits the key.
  /// </summary>
  public string CoreUrl { get; set; } = "http://localhost:5002";
}
