namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class PNR_ReplyDataElementsMasterDataElementsIndivStructuredFop1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pnrSupplementaryData")]
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFopPnrSupplementaryData[] pnrSupplementaryData;
    }
}
