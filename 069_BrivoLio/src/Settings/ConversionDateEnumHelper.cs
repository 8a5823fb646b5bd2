/*
 * Maps ConversionDateEnum values to lowercase display phrases through an extension method;
 * unlisted values fall back to the enum member name.
 */
namespace BrivoLio.Settings
{
    public static class ConversionDateEnumHelper
    {
        public static string ToHumanString(this ConversionDateEnum value)
        {
            return value switch
            {
                ConversionDateEnum.RefundDate => "refund date",
                ConversionDateEnum.IssueDate => "issue date",
                ConversionDateEnum.UseHigherValue => "use higher value",
                _ => value.ToString()
            };
        }
    }
}
