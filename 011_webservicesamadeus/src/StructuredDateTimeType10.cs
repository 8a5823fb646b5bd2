namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class StructuredDateTimeType10 : IDateTime
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string year;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string month;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string day;

        decimal? IDateTime.year { get { return GetDecimal(this.year); } }

        decimal? IDateTime.month { get { return GetDecimal(this.month); } }

        decimal? IDateTime.day { get { return GetDecimal(this.day); } }

        decimal? IDateTime.hour { get { return null; } }

        decimal? IDateTime.minutes { get { return null; } }

        decimal? IDateTime.seconds { get { return null; } }

        decimal? IDateTime.milliseconds { get { return null; } }

        private decimal? GetDecimal(string value)
        {
            if (string.IsNullOrEmpty(value)) return null;
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result)) return result;
            return null;
        }
    }
}
