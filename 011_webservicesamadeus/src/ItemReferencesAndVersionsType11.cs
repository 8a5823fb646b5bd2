namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TMRQRQ_11_1_1A")]
    public partial class ItemReferencesAndVersionsType11
    {

        /// <remarks/>
        public string referenceType;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(DataType = "integer")]
        public string uniqueReference;
    }
}
