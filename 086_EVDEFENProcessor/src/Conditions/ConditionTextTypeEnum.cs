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
        RegEx = 1
    }
}
