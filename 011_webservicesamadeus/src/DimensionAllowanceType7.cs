namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DimensionAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRoot("DimensionAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class DimensionAllowanceType7 {
        public string BaggageDimensionCategory;

        public string ApplicableBagText;

        public MeasureType12 MinMeasure;

        public string ApplicablePartyText;

        public MeasureType12 MaxMeasure;

        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;

        public decimal Qty;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified;
    }
}
