namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="QuantityDetailsTypeI_46334C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("QuantityDetailsTypeI_46334C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class QuantityDetailsTypeI_46334C2 {

        /// <remarks/>
        public string qualifier;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string value;

        /// <remarks/>
        public string unit;
    }
}
