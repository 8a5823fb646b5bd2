/*
 * Holds rule strings, a flag for AND-combining them, and the paired culture ID.
 */
namespace BrivoLio.Settings.Data;

public class RemarkCultureDetectionRule
{
  public required IList<string> Rules { get; set; }
  public required bool UseAndOperator { get; set; }
  public required string CultureId { get; set; }
}
