namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FreeTextInformationType_20551S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextInformationType_20551S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class FreeTextInformationType_20551S2 {

        /// <remarks/>
        public FreeTextDetailsType19 freeTextDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("freeText")]
        public string[] freeText;
    }
}
