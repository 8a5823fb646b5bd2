namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrp {
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrpQualificationFare qualificationFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("selectionDetails", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrpSelectionDetails[] qualifSelection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrpDateAndTimeDetails[] qualifDateFlightMovement;
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrpQualifConversionRate qualifConversionRate;
    }
}
