namespace webservices.amadeus {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeType_56472C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_56472C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
    public partial class StructuredDateTimeType_56472C2 {

        /// <remarks/>
        public string year;

        /// <remarks/>
        public string month;

        /// <remarks/>
        public string day;

        /// <remarks/>
        public string hour;

        /// <remarks/>
        public string minutes;
    }
}
