/*
 * Pairs a GDS type string with the regular expression used for it.
 */
using System.Text.RegularExpressions;

namespace BrivoLio.Settings.Data;

public class CustomVariableGdsExpression
{
  public string GdsType { get; set; }

  public Regex Expression { get; set; }
}
