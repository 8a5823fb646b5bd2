namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FCUQCQ_08_1_1A")]
    public partial class Fare_ConvertCurrencyConversionDetails
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("amountInfo")]
        public Fare_ConvertCurrencyConversionDetailsMonetaryDetails[] amountInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("conversionDirection")]
        public Fare_ConvertCurrencyConversionDetailsSelectionDetails[] conversionDirection;

        /// <remarks/>
        public Fare_ConvertCurrencyConversionDetailsCurrencyInfo currencyInfo;
    }
}
