namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductDateAndTimeTypeU_46325C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductDateAndTimeTypeU_46325C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class ProductDateAndTimeTypeU_46325C2 {

        /// <remarks/>
        public string departureDate;

        /// <remarks/>
        public string departureTime;

        /// <remarks/>
        public string arrivalDate;

        /// <remarks/>
        public string arrivalTime;
    }
}
