/*
 * Turns a write type into lowercase words, such as "instead of" for Instead. Other values fall
 * back to their enum name.
 */
namespace EVDEFEN.Travel.Transfer.Processor.Actions
{
    public static class TransferWriteTypeEnumHelper
    {
        public static string ToHumanString(this TransferWriteTypeEnum writeType)
        {
            switch (writeType)
            {
                case TransferWriteTypeEnum.Before:
                    return "before";
                case TransferWriteTypeEnum.After:
                    return "after";
                case TransferWriteTypeEnum.Instead:
                    return "instead of";

                // Catches any value without a case, including a number cast to the enum, which
                // comes back as its digits.
                default:
                    return writeType.ToString();
            }
        }
    }
}
