namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PlaceLocationIdentificationTypeU_32347S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PlaceLocationIdentificationTypeU_32347S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class PlaceLocationIdentificationTypeU_32347S2 {

        /// <remarks/>
        public string locationType;

        /// <remarks/>
        public LocationIdentificationBatchTypeU_56454C2 locationDescription;

        /// <remarks/>
        public RelatedLocationOneIdentificationTypeU_56455C2 firstLocationDetails;
    }
}
