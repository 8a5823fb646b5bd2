namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    public partial class IxteLixoductInformationType9
    {

        /// <remarks/>
        public ProductIdentificationDetailsTypeI11 productDetails;

        /// <remarks/>
        public ProductDateTimeTypeI25 product;

        /// <remarks/>
        public LocationTypeI25 boardpointDetail;

        /// <remarks/>
        public LocationTypeI25 offpointDetail;

        /// <remarks/>
        public CompanyIdentificationTypeI26 company;
    }
}
