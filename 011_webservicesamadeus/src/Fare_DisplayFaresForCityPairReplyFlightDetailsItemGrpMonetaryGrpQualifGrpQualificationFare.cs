namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrpQualificationFare {
        
        /// <remarks/>
        public string movementType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("fareType", IsNullable=false)]
        public string[] fareCategories;
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrpQualificationFareFareDetails fareDetails;
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrpQualificationFareAdditionalFareDetails additionalFareDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("discountDetails")]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrpQualificationFareDiscountDetails[] discountDetails;
    }
}
