/*
 * Defines a three-state tax refundability flag and an extension that turns each state into display
 * text, falling back to the enum's own text for other values.
 */
namespace BrivoLio
{
    public enum RefundableTaxEnum
    {
        /// <summary>
        /// Zero makes Unknown the default, so an unset field shows "No info".
        /// </summary>
        Unknown = 0,
        Refundable,
        NonRefundable
    }

    public static class RefundableTaxEnumHelper
    {
        public static string ToHumanString(this RefundableTaxEnum val)
        {
            switch(val)
            {
                case RefundableTaxEnum.Unknown:
                    return "No info";
                case RefundableTaxEnum.Refundable:
                    return "Refundable";
                case RefundableTaxEnum.NonRefundable:
                    return "Non refundable";
                // Undefined values, such as (RefundableTaxEnum)7, print their number "7".
                default:
                    return val.ToString();
            }
        }
    }
}
