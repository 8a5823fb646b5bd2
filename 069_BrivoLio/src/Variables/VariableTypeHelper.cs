/*
 * Maps VariableType values to display labels, giving custom text for DateTime and Email and the
 * enum name for the rest.
 */
using System;

namespace BrivoLio.Variables
{
    public static class VariableTypeHelper
    {

        public static string ToHumanString(this VariableType value)
        {
            switch (value)
            {
                case VariableType.DateTime:
                    return "Date and time";

                case VariableType.Email:
                    return "E-mail";
            }

            return value.ToString();
        }
    }
}
