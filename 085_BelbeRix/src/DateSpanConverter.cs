using System;
using System.ComponentModel;
using System.Globalization;

namespace BelbeRix
{
    /// <summary>
    /// Класс, содержащий конвертор DateSpan и строку.
    /// </summary>
    public class DateSpanConverter : TypeConverter
    {
        // Overrides the CanConvertFrom method of TypeConverter.
        // The ITypeDescriptorContext interface provides the context for the
        // conversion. Typically, this interface is used at design time to 
        // provide information about the design-time container.
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Lets string values from configuration or binding be turned into DateSpan.
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        // Overrides the ConvertFrom method of TypeConverter.
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                string strValue = value.ToString();
                // Parsing errors from DateSpan.Parse are passed on to the caller.
                return strValue == null ? null : DateSpan.Parse(strValue);
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
