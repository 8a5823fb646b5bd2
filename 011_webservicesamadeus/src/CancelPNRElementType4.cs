namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRXCL_21_1_1A")]
    public partial class CancelPNRElementType4
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("element")]
        public ElementIdentificationType4[] element;

        /// <remarks/>
        public string entryType;
    }
}
