/*
 * Holds a penalty type and a money amount, and converts them to and from the text form type:value,
 * the same form ToString writes.
 */
using System;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    public class Penalty
    {
        public Penalty(PenaltyTypeEnum penaltyType, MoneyValue value)
        {
            PenaltyType = penaltyType;
            Value = value;
        }
        public PenaltyTypeEnum PenaltyType { get; private set; }
        public MoneyValue Value { get; private set; }
        public override string ToString()
        {
            return string.Format("{0}:{1}", PenaltyType, Value);
        }
        public static Penalty Parse(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            else
            {
                // Exactly two parts are required. Text with no colon, or a MoneyValue text that
                // itself contains a colon, throws ApplicationException.
                var parts = value.Split(':');
                if (parts.Length != 2)
                    throw new ApplicationException(string.Format("Wrong value to parse into Penalty: {0}", value));
                // Enum.Parse is case-sensitive here and throws on a name that is not in
                // PenaltyTypeEnum. The amount text is handed to MoneyValue.Parse.
                Penalty penalty = new Penalty((PenaltyTypeEnum)Enum.Parse(typeof(PenaltyTypeEnum), parts[0]), MoneyValue.Parse(parts[1]));
                return penalty;
            }
        }
        public static implicit operator Penalty(string value)
        {
            // Blank text becomes null, matching Parse, so this conversion does not throw on empty
            // input.
            if (string.IsNullOrWhiteSpace(value))
                return null;
            else
                return Parse(value);
        }
        public static explicit operator string(Penalty value)
        {
            if (value == null)
                return null;
            else
                return value.ToString();
        }
    }
}
