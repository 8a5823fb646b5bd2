/*
 * Builds a short label for a TtlContextEnum value by testing its flags with bitwise masks.
 */
namespace EVDEFEN.Travel.DataFabric
{
    public static class TtlContextEnumHelper
    {
        public static string ToHumanString(this TtlContextEnum ttlContext)
        {
            // SSR is checked first, then ZENBEVIA, PQ and Remark, so a value with several flags reports
            // only the first found.
            if ((ttlContext & TtlContextEnum.SSR) == TtlContextEnum.SSR)
            {
                // Inside SSR, ADTK is tested before OTHS and TKTL, so for example SSR|OTHS gives
                // "SSR OTHS".
                if ((ttlContext & TtlContextEnum.ADTK) == TtlContextEnum.ADTK) return "SSR ADTK";
                if ((ttlContext & TtlContextEnum.OTHS) == TtlContextEnum.OTHS) return "SSR OTHS";
                if ((ttlContext & TtlContextEnum.TKTL) == TtlContextEnum.TKTL) return "SSR TKTL";
                return "SSR";
            }
            if ((ttlContext & TtlContextEnum.ZENBEVIA) == TtlContextEnum.ZENBEVIA)
            {
                return "ZENBEVIA";
            } 
            if ((ttlContext & TtlContextEnum.PQ) == TtlContextEnum.PQ)
            {
                return "PQ restrictions";
            } 
            if ((ttlContext & TtlContextEnum.Remark) == TtlContextEnum.Remark)
            {
                return "Remark restrictions";
            }
            // Reached when none of SSR, ZENBEVIA, PQ or Remark is set, which includes a value of
            // zero.
            return "undefined type of text";
        }
    }
    
}
