namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FMPTBR_24_6_1A")]
    public partial class Fare_MasterPricerTravelBoardSearchReplyServiceFeesGrp
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("serviceCoverageInfoGrp")]
        public Fare_MasterPricerTravelBoardSearchReplyServiceFeesGrpServiceCoverageInfoGrp[] serviceCoverageInfoGrp;

        /// <remarks/>
        public Fare_MasterPricerTravelBoardSearchReplyServiceFeesGrpServiceTypeInfo serviceTypeInfo;
    }
}
