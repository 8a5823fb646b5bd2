
/*
 * Maps five InOutConfigurationEnum members to fixed two-part strings such as "1_2"; every other
 * value yields null.
 */
namespace EVDEFEN.Processor.WF;

public static class InOutConfigurationEnumHelper
{
    public static string ToJson(this InOutConfigurationEnum value) =>
        value switch
        {
            InOutConfigurationEnum.Output1 => "0_1",
            InOutConfigurationEnum.InputOutput0 => "1_0",
            InOutConfigurationEnum.InputOutput1 => "1_1",
            InOutConfigurationEnum.InputOutput2 => "1_2",
            InOutConfigurationEnum.InputOutput3 => "1_3",
            _ => null
        };
}
