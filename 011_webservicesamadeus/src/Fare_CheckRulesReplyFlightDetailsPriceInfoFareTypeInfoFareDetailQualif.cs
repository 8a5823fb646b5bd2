namespace webservices.amadeus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FARQNR_07_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Fare_CheckRulesReplyFlightDetailsPriceInfoFareTypeInfoFareDetailQualif
    {

        /// <remarks/>
        public string movementType;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("fareType", IsNullable = false)]
        public string[] fareCategories;

        /// <remarks/>
        public Fare_CheckRulesReplyFlightDetailsPriceInfoFareTypeInfoFareDetailQualifFareDetails fareDetails;

        /// <remarks/>
        public Fare_CheckRulesReplyFlightDetailsPriceInfoFareTypeInfoFareDetailQualifAdditionalFareDetails additionalFareDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("discountDetails")]
        public Fare_CheckRulesReplyFlightDetailsPriceInfoFareTypeInfoFareDetailQualifDiscountDetails[] discountDetails;
    }
}
