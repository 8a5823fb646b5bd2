/*
 * Maps RenderTypeEnum values to uppercase display labels for Pdf, Xlsx and Html, and uses the enum
 * member's own name for any other value.
 */
namespace EVDEFEN.Reports.V2.Renders
{
    public static class RenderTypeEnumHelper
    {
        public static string ToHumanString(this RenderTypeEnum e)
        {
            switch (e)
            {
                case RenderTypeEnum.Pdf:
                    return "PDF";
                case RenderTypeEnum.Xlsx:
                    return "XLSX";
                case RenderTypeEnum.Html:
                    return "HTML";
                default:
                    return e.ToString();
            }
        }

    }
}
