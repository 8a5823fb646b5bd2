namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    public partial class ReferencingDetailsType_270188C2 : IReferencingDetails
    {

        /// <remarks/>
        public string type;

        /// <remarks/>
        public string value;

        string IReferencingDetails.type => this.type;

        string IReferencingDetails.value => this.value;
    }
}
