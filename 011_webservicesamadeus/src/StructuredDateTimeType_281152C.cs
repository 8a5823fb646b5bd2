namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class StructuredDateTimeType_281152C : IDateTime
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string year;

        public string month;

        public string day;

        public string hour;

        public string minutes;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string seconds;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string milliseconds;

        decimal? IDateTime.year { get { return GetDecimal(this.year); } }

        decimal? IDateTime.month { get { return GetDecimal(this.month); } }

        decimal? IDateTime.day { get { return GetDecimal(this.day); } }

        decimal? IDateTime.hour { get { return GetDecimal(this.hour); } }

        decimal? IDateTime.minutes { get { return GetDecimal(this.minutes); } }

        decimal? IDateTime.seconds { get { return GetDecimal(this.seconds); } }

        decimal? IDateTime.milliseconds { get { return GetDecimal(this.milliseconds); } }

        private decimal? GetDecimal(string value)
        {
            if (string.IsNullOrEmpty(value)) return null;
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal result)) return result;
            return null;
        }
    }
}
