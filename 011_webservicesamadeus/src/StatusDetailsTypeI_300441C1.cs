namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusDetailsTypeI_300441C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsTypeI_300441C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class StatusDetailsTypeI_300441C1 {

        /// <remarks/>
        public string indicator;
    }
}
