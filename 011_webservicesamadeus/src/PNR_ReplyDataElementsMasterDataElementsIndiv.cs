namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class PNR_ReplyDataElementsMasterDataElementsIndiv
    {

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivElementManagementData2 elementManagementData;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherDataFreetext")]
        public PNR_ReplyDataElementsMasterDataElementsIndivOtherDataFreetext2[] otherDataFreetext;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
        public PNR_ReplyDataElementsMasterDataElementsIndivReference2[] referenceForDataElement;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("structuredFop")]
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFop1[] structuredFop;
    }
}
