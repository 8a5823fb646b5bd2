/*
 * Extension methods that turn SegmentOutFormatEnum values into display names and into sample
 * segment text showing each format.
 */
namespace EVDEFEN.Travel.Variables;

public static class SegmentOutFormatEnumHelper
{
  public static string ToHumanString(this SegmentOutFormatEnum value) =>
    value switch
    {
      SegmentOutFormatEnum.Simple => "Simple",
      SegmentOutFormatEnum.Gds => "GDS",
      SegmentOutFormatEnum.Custom => "Custom",
      _ => value.ToString()
    };
  
  /// <summary>
  /// Custom has no fixed layout, so its hint is empty, as it is for unlisted values.
  /// </summary>
  public static string ToHint(this SegmentOutFormatEnum value) =>
    value switch
    {
      SegmentOutFormatEnum.Simple => "AA1234 10DEC",
      SegmentOutFormatEnum.Gds => "AA 1234 X 10DEC LHRCDG HK4 1055 1840 ABCDEF",
      SegmentOutFormatEnum.Custom => "",
      _ => string.Empty
    };
}
