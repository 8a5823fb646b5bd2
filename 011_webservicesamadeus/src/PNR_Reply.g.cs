namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_22_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/PNRACC_22_1_1A", IsNullable=false)]
    public partial class PNR_Reply
    {

        /// <remarks/>
        public PNR_ReplyDataElementsMaster dataElementsMaster;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("originDestinationDetails")]
        public PNR_ReplyOriginDestinationDetails[] originDestinationDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pnrHeader")]
        public PNR_ReplyPnrHeader[] pnrHeader;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable=false)]
        public PNR_ReplyStatusInformation1[] pnrHeaderTag;

        /// <remarks/>
        public PNR_ReplySbrCreationPosDetails2 sbrCreationPosDetails;

        /// <remarks/>
        public PNR_ReplySecurityInformation2 securityInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("segmentGroupingInfo")]
        public PNR_ReplySegmentGroupingInfo2[] segmentGroupingInfo;

        /// <remarks/>
        public PNR_ReplyTechnicalData technicalData;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("travellerInfo")]
        public PNR_ReplyTravellerInfo[] travellerInfo;
    }
}
