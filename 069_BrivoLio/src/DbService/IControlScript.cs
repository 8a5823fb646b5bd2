/*
 * Describes a named, versioned script that can be disabled, filtered by SQL dialect, and given a
 * settable applied version.
 */
namespace BrivoLio.DbService {
  public interface IControlScript
  {
    bool ShouldApplyTo(BelbeRix.SqlDialectEnum target);
    string Name { get; }
    int Version { get; }
    bool Disabled { get; }

    int? AppliedVersion { get; set; } 
  }
}
