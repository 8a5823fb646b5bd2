namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PHIDRQ_16_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/PHIDRQ_16_1_1A", IsNullable=false)]
    public partial class PNR_DisplayHistory
    {

        /// <remarks/>
        public PNR_DisplayHistoryPnrInfo pnrInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("predicate")]
        public PNR_DisplayHistoryPredicate[] predicate;

        /// <remarks/>
        public PNR_DisplayHistoryRedundantElements redundantElements;
    }
}
