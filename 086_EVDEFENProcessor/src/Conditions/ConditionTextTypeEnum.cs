using EVDEFEN.I18n;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// Text checking type.
    /// </summary>
    public enum ConditionTextTypeEnum
    {
         /// <summary>
        /// Free text - must include string.
        /// </summary>
        FreeText = 0,

        /// <summary>
        /// Regular expression match.
        /// </summary>
        RegEx = 1,
        // the names below are used by callers in this tree
        Regex = RegEx,
        RegularExpression = 2,
        Keywords = 3,
        Contains = 4,
        Text = 5,
        PlainText = 6,
        Defined = 7,
    }
}
