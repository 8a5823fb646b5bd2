namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/POWNUQ_14_1_1A")]
    public partial class PNR_TransferOwnershipOfficeIdentification
    {

        /// <remarks/>
        public AdditionalBusinessSourceInformationType4 officeIdentificator;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specificChanges")]
        public ActionIdentificationType6[] specificChanges;
    }
}
