namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductIdentificationDetailsTypeU_46327C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductIdentificationDetailsTypeU_46327C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class ProductIdentificationDetailsTypeU_46327C2 {

        /// <remarks/>
        public string code;

        /// <remarks/>
        public string type;

        /// <remarks/>
        public string subType;

        /// <remarks/>
        public string description;
    }
}
