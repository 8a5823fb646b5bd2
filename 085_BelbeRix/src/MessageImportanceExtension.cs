/*
 * Turns a MimeKit message importance into an English word; values other than Normal, High and Low
 * fall back to the enum's ToString.
 */
using MimeKit;

namespace BelbeRix;

public static class MessageImportanceExtension
{
  #region Enum - MessageImportance
  public static string ToHumanString(this MessageImportance value)
  {
    switch (value)
    {
      case MessageImportance.Normal:
        return "Normal";
      case MessageImportance.High:
        return "High";
      case MessageImportance.Low:
        return "Low";
      default:
        return value.ToString();
    }
  }
  #endregion
}
