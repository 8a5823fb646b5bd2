/*
 * Lists auto-selection kinds; Undefined is 0, the default of an unset value.
 */
namespace BrivoLio.Settings.Data;

public enum AutoSelectType
{
    Undefined,
    Email,
    SenderName
}
