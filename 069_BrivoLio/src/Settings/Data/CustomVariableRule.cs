/*
 * Names a custom variable, its source, and its per-GDS-type expressions; the expression list
 * starts empty on construction.
 */
namespace BrivoLio.Settings.Data;

public class CustomVariableRule
{
  public CustomVariableRule()
  {
    this.GdsExpressions = new List<CustomVariableGdsExpression>();
  }

  public string VariableName { get; set; }

  public CustomVariableSourceEnum Source { get; set; }

  public List<CustomVariableGdsExpression> GdsExpressions { get; set; }
}
