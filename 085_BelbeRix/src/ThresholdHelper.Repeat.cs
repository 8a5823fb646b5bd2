namespace BelbeRix;

public static class ThresholdHelper
{
    /// <summary>
    /// Treats empty text, text that does not parse as a decimal and zero as "no threshold"; a
    /// trailing or embedded percent sign is ignored, so "0%" is empty.
    /// </summary>
    public static bool IsEmpty(string value)
    {
        if (value.IsEmpty())
            return true;

        // Remove percent symbol if present
        string cleanValue = value.Replace("%", "").Trim();

        // Try to parse as number and verify it's not zero
        return !cleanValue.TryParse<decimal>(out var numericValue) || numericValue == 0;
    }
}
