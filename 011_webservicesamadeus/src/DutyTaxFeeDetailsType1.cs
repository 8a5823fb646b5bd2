namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    public partial class DutyTaxFeeDetailsType1
    {

        /// <remarks/>
        public string taxQualifier;

        /// <remarks/>
        public DutyTaxFeeAccountDetailType1 taxType;

        /// <remarks/>
        public string taxNature;
    }
}
