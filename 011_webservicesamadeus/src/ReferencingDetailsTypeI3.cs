namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    public partial class ReferencingDetailsTypeI3 : IRefDetails
    {

        /// <remarks/>
        public string refQualifier;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string refNumber;

        string IRefDetails.refQualifier => this.refQualifier;

        string IRefDetails.refNumber => this.refNumber;
    }
}
