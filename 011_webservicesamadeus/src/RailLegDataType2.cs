namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RailLegDataType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RailLegDataType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class RailLegDataType2 {

        /// <remarks/>
        public TrainProductInformationType_32331S2 trainProductInfo;

        /// <remarks/>
        public QuantityAndActionTypeU_32609S2 reservableStatus;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("legDateTime")]
        public StructuredDateTimeInformationType_32362S2[] legDateTime;

        /// <remarks/>
        public PlaceLocationIdentificationTypeU_32347S2 depLocation;

        /// <remarks/>
        public PlaceLocationIdentificationTypeU_32347S2 arrLocation;

        /// <remarks/>
        public ItemNumberTypeU_33258S2 legReference;
    }
}
