namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/QDQLRQ_11_1_1A")]
    public partial class RangeDetailsTypeI4
    {

        /// <remarks/>
        public string rangeQualifier;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rangeDetails")]
        public RangeTypeI4[] rangeDetails;
    }
}
