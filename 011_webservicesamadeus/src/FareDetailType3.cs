namespace webservices.amadeus
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareDetailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareDetailType3
    {
        /// <remarks/>
        public FareDetailTypeFareIndicatorCode3 FareIndicatorCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerRefs")]
        public FareDetailTypePassengerRefs3[] PassengerRefs;

        /// <remarks/>
        public FarePriceDetailType3 Price;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentType4[] FareComponent;

        /// <remarks/>
        public FlightMileage3 FlightMileage;

        /// <remarks/>
        public string TourCode;

        /// <remarks/>
        public Remarks3 Remarks;
    }
}
