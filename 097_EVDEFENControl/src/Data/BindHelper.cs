/*
 * Converts a stored config value string into a typed field chosen by ConfigDataTypeEnum, and back
 * again. The constructor parses into at most one of Text, Boolean, Interval, Filter, Integer or
 * Double and leaves the others at their defaults. ToString formats that same field again, so an
 * edited value can be saved as a string.
 */
using System;
using System.Globalization;

using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Data
{
    public class BindHelper
    {
        public ConfigDataTypeEnum DataType { get; }

        public BindHelper(ConfigDataTypeEnum dataType, string value)
        {
            DataType = dataType;
            switch (dataType)
            {
                case ConfigDataTypeEnum.ShortString:
                case ConfigDataTypeEnum.String:
                case ConfigDataTypeEnum.Json:
                case ConfigDataTypeEnum.Html:
                case ConfigDataTypeEnum.Cron:
                case ConfigDataTypeEnum.Enum:
                case ConfigDataTypeEnum.TelegramChatId:
                case ConfigDataTypeEnum.Password:
                    Text = value;
                    break;
                case ConfigDataTypeEnum.Boolean:
                    // A null value reads as false. Any text other than true or false, in any
                    // letter case, makes bool.Parse throw FormatException.
                    Boolean = bool.Parse(value ?? "False");
                    break;
                case ConfigDataTypeEnum.TimeSpan:
                    // On a failed parse Interval stays null and ToString returns an empty string.
                    // A parsed value of one day and two hours round-trips as "1.02:00:00".
                    if (TimeSpan.TryParse(value, CultureInfo.InvariantCulture, out var ts)) Interval = ts;
                    break;
                case ConfigDataTypeEnum.ProblemFilter:
                    // A null result from FromJson is replaced with an empty ProblemFilter.
                    Filter = ProblemFilter.FromJson(value) ?? new ProblemFilter();
                    break;
                case ConfigDataTypeEnum.Integer:
                    // On a failed parse Integer stays 0, and ToString then returns "0".
                    if (int.TryParse(value, out var i)) Integer = i;
                    break;
                case ConfigDataTypeEnum.Double:
                    // NumberStyles.Any lets commas act as group separators, so "1,5" parses as 15,
                    // not 1.5. On failure Double stays 0.
                    if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) Double = d;
                    break;
                default:
                    // A ConfigDataTypeEnum value not handled here throws, as it also does in
                    // ToString.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public string Text { get; set; }

        public bool Boolean { get; set; }

        public TimeSpan? Interval { get; set; }

        public ProblemFilter Filter { get; set; }

        public int Integer { get; set; }

        public double Double { get; set; }

        public override string ToString() => DataType switch
        {
            ConfigDataTypeEnum.String => Text ?? string.Empty,
            ConfigDataTypeEnum.ShortString => Text ?? string.Empty,
            ConfigDataTypeEnum.Html => Text ?? string.Empty,
            ConfigDataTypeEnum.Boolean => Boolean.ToString(),
            ConfigDataTypeEnum.TimeSpan => Interval?.ToString("c", CultureInfo.InvariantCulture) ?? string.Empty,
            ConfigDataTypeEnum.ProblemFilter => Filter?.ToJson() ?? string.Empty,
            ConfigDataTypeEnum.Integer => Integer.ToString(),
            ConfigDataTypeEnum.Double => Double.ToString(CultureInfo.InvariantCulture),
            ConfigDataTypeEnum.Json => Text ?? string.Empty,
            // the editor edits these as text
            ConfigDataTypeEnum.Cron or ConfigDataTypeEnum.Enum or ConfigDataTypeEnum.TelegramChatId or ConfigDataTypeEnum.Password => Text ?? string.Empty,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}
