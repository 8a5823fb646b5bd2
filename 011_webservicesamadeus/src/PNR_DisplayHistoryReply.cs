namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PHIDRR_16_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/PHIDRR_16_1_1A", IsNullable=false)]
    public partial class PNR_DisplayHistoryReply
    {

        /// <remarks/>
        public PNR_DisplayHistoryReplyGeneralErrorGroup generalErrorGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pnrHistory")]
        public PNR_DisplayHistoryReplyPnrHistory[] pnrHistory;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pnrRloc")]
        public PNR_DisplayHistoryReplyPnrRloc[] pnrRloc;
    }
}
