/*
 * Maps each named colour scheme to a display label equal to its name; unlisted values fall back to
 * the enum's ToString.
 */
namespace BrivoLio.Settings.Data;

public static class ColorSchemeEnumHelper
{
  public static string ToHumanString(this ColorSchemeEnum scheme)
  {
    return scheme switch
    {
      ColorSchemeEnum.Red => "Red",
      ColorSchemeEnum.Orange => "Orange",
      ColorSchemeEnum.Brown => "Brown",
      ColorSchemeEnum.Green => "Green",
      ColorSchemeEnum.Aqua => "Aqua",
      ColorSchemeEnum.Blue => "Blue",
      ColorSchemeEnum.Violet => "Violet",
      _ => scheme.ToString()
    };
  }
}
