namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ElementManagementSegmentType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lineNumber;

        /// <remarks/>
        public ReferencingDetailsType_261040C1 reference;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string segmentName;
    }
}
