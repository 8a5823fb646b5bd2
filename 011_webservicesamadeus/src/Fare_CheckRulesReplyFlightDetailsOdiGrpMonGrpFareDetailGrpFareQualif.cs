namespace webservices.amadeus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/FARQNR_07_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Fare_CheckRulesReplyFlightDetailsOdiGrpMonGrpFareDetailGrpFareQualif
    {

        /// <remarks/>
        public string movementType;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("fareType", IsNullable = false)]
        public string[] fareCategories;

        /// <remarks/>
        public Fare_CheckRulesReplyFlightDetailsOdiGrpMonGrpFareDetailGrpFareQualifFareDetails fareDetails;

        /// <remarks/>
        public Fare_CheckRulesReplyFlightDetailsOdiGrpMonGrpFareDetailGrpFareQualifAdditionalFareDetails additionalFareDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("discountDetails")]
        public Fare_CheckRulesReplyFlightDetailsOdiGrpMonGrpFareDetailGrpFareQualifDiscountDetails[] discountDetails;
    }
}
