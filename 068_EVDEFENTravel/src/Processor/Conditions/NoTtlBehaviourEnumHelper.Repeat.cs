/*
 * Maps the three NoTtlBehaviourEnum values to texts taken from GlobalStrings resources rather than
 * written in code; any other value falls back to its enum member name.
 */
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class NoTtlBehaviourEnumHelper
    {
        public static string ToHumanString(this NoTtlBehaviourEnum value)
        {
            switch (value)
            {
                case NoTtlBehaviourEnum.FatalStop:
                    return GlobalStrings.NoTtlBehaviourEnum_FatalStop;
                case NoTtlBehaviourEnum.ConsiderTrue:
                    return GlobalStrings.NoTtlBehaviourEnum_ConsiderTrue;
                case NoTtlBehaviourEnum.ConsiderFalse:
                    return GlobalStrings.NoTtlBehaviourEnum_ConsiderFalse;
            }
            return value.ToString();
        }

    }
}
