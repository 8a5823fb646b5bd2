namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRADD_10_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class PNR_AddMultiElementsDataElementsMasterDataElementsIndivMiscellaneousRemarkRemarks
    {

        public string type;

        public string category;

        public string freetext;

        public string providerType;

        public string currency;

        public decimal amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;

        [System.Xml.Serialization.XmlElementAttribute("officeId")]
        public string[] officeId;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRADD_10_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class PNR_AddMultiElementsDataElementsMasterDataElementsIndivServiceRequestSsr
    {

        public string type;

        public string status;

        public decimal quantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;

        public string companyId;

        public string indicator;

        public string boardpoint;

        public string offpoint;

        [System.Xml.Serialization.XmlElementAttribute("freetext")]
        public string[] freetext;
    }
}
