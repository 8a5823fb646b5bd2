namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    public partial class Fare_InformativePricingWithoutPNRPassengersGroup
    {

        /// <remarks/>
        public FareInformationTypeI1 discountPtc;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("segmentControlDetails", IsNullable=false)]
        public SegmentRepetitionControlDetailsTypeI1[] segmentRepetitionControl;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("travellerDetails", IsNullable=false)]
        public SpecificTravellerDetailsTypeI1[] travellersID;
    }
}
