/*
 * Turns a short letter code into VariableModEnum flags, one flag per recognized letter, matched
 * without regard to case. Letters it does not know are ignored, repeated letters change nothing,
 * and null or whitespace input gives None.
 */
namespace BrivoLio
{
    public static class VariableModEnumHelper
    {
        public static VariableModEnum Parse(string value)
        {
            VariableModEnum result = VariableModEnum.None;
            if (!string.IsNullOrWhiteSpace(value))
            {
                value = value.ToUpperInvariant();
                // For example, "cuX" upper-cases to "CUX" and gives Capitalize|Uppercase, with the
                // X ignored. Variable.ApplyTextModifiers then applies only Capitalize, because it
                // stops at the first case flag it finds.
                for(int index = 0; index < value.Length; index++)
                    switch(value[index])
                    {
                        case 'C':
                            result |= VariableModEnum.Capitalize;
                            break;
                        case 'U':
                            result |= VariableModEnum.Uppercase;
                            break;
                        case 'L':
                            result |= VariableModEnum.Lowercase;
                            break;
                        case 'S':
                            result |= VariableModEnum.ShowUrl;
                            break;
                        case 'T':
                            result |= VariableModEnum.UrlAsText;
                            break;
                        case 'P':
                            result |= VariableModEnum.Proper;
                            break;
                        case 'D':
                            result |= VariableModEnum.HideThousandsDelimiter;
                            break;
                        case 'A':
                            result |= VariableModEnum.AmountOnly;
                            break;
                        case 'O':
                            result |= VariableModEnum.ObjectAsString;
                            break;
                        default:
                            break;
                    }
            }
            return result;
        }
    }
}
