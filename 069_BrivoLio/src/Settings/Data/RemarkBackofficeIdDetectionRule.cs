/*
 * Pairs a connector name with a regex pattern string. RegexRule compiles the pattern on first
 * read, caches it, and is excluded from JSON.
 */
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace BrivoLio.Settings.Data;

public class RemarkBackofficeIdDetectionRule
{
  private Regex _regex = null;
  public required string ConnectorName { get; set; }
  public required string Rule { get; set; }

  [JsonIgnore]
  public Regex RegexRule
  {
    get
    {
      if (_regex == null)
      {
        _regex = new Regex(Rule);
      }

      return _regex;
    }
  }
}
