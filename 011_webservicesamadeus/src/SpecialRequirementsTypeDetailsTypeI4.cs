namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    public partial class SpecialRequirementsTypeDetailsTypeI4
    {

        /// <remarks/>
        public string type;

        /// <remarks/>
        public string status;

        /// <remarks/>
        public string quantity;

        /// <remarks/>
        public string companyId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("freetext")]
        public string[] freetext;
    }
}
