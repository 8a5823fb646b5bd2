namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ReferencingDetailsType_261040C1
    {

        /// <remarks/>
        public string number;

        /// <remarks/>
        public string qualifier;
    }
}
