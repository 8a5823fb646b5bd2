namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    public partial class IxteLixoductInformationTypeI1
    {

        /// <remarks/>
        public LocationTypeI_217754C boardPointDetails;

        /// <remarks/>
        public CompanyIdentificationTypeI_217756C1 companyDetails;

        /// <remarks/>
        public ProductDateTimeTypeI3 flightDate;

        /// <remarks/>
        public ProductIdentificationDetailsTypeI1 flightIdentification;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("flightIndicator", IsNullable=false)]
        public string[] flightTypeDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string itemNumber;

        /// <remarks/>
        public LocationTypeI_217754C offpointDetails;
    }
}
