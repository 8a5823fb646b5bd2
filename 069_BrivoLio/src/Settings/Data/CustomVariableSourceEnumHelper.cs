/*
 * Gives display labels for custom variable sources: Remarks shows its own enum name, SSRMessages
 * gets a spaced label, and others fall back to ToString.
 */
namespace BrivoLio.Settings.Data;

public static class CustomVariableSourceEnumHelper
{
  public static string ToHumanString(this CustomVariableSourceEnum value)
  {
    return value switch
    {
      CustomVariableSourceEnum.Remarks => CustomVariableSourceEnum.Remarks.ToString(),
      CustomVariableSourceEnum.SSRMessages => "SSR messages",
      _ => value.ToString()
    };
  }
}
