namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IxteLixoductInformationTypeU_25428S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationTypeU_25428S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class IxteLixoductInformationTypeU_25428S2 {

        /// <remarks/>
        public ProductDateAndTimeTypeU_46325C2 dateTimeInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("locationInformation")]
        public LocationTypeU_46324C2[] locationInformation;

        /// <remarks/>
        public CompanyIdentificationTypeU2 companyInformation;

        /// <remarks/>
        public ProductIdentificationDetailsTypeU_46327C2 productDetails;
    }
}
