/*
 * Pairs a GDS error text with a ban duration. The constructor is marked for both Newtonsoft and
 * System.Text.Json so either serializer can build it.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BelbeRix;

namespace BrivoLio.Settings.Data;

public class GdsErrorBanSetting
{
  [Newtonsoft.Json.JsonConstructor]
  [System.Text.Json.Serialization.JsonConstructor]
  public GdsErrorBanSetting(string error, TimeSpan banDuration)
  {
    Error = error;
    BanDuration = banDuration;
  }

  public string Error { get; set; }

  public TimeSpan BanDuration { get; set; }

  /// <summary>
  /// Renders as "error: ban for" followed by the duration in readable form.
  /// </summary>
  public override string ToString()
  {
    return $"{this.Error}: ban for {this.BanDuration.ToHumanString()}";
  }
}
