namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PlaceLocationIdentificationTypeU_25436S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PlaceLocationIdentificationTypeU_25436S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class PlaceLocationIdentificationTypeU_25436S2 {

        /// <remarks/>
        public string locationType;

        /// <remarks/>
        public LocationIdentificationBatchTypeU_46344C2 locationDescription;

        /// <remarks/>
        public RelatedLocationOneIdentificationTypeU_46345C2 firstLocationDetails;
    }
}
