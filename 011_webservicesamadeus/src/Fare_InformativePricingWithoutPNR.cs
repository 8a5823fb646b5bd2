namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TIPNRQ_18_1_1A", IsNullable=false)]
    public partial class Fare_InformativePricingWithoutPNR
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("passengersGroup")]
        public Fare_InformativePricingWithoutPNRPassengersGroup[] passengersGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pricingOptionGroup")]
        public Fare_InformativePricingWithoutPNRPricingOptionGroup[] pricingOptionGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("segmentGroup")]
        public Fare_InformativePricingWithoutPNRSegmentGroup[] segmentGroup;
    }
}
