namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PNR_Reply", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=false)]
    public partial class PNR_Reply6
    {

        /// <remarks/>
        public string GeneralErrorInfo;

        /// <remarks/>
        public PNR_ReplyDataElementsMaster3 dataElementsMaster;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("generalErrorInfo")]
        public PNR_ReplyGeneralErrorInfo2[] generalErrorInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("originDestinationDetails")]
        public PNR_ReplyOriginDestinationDetails4[] originDestinationDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pnrHeader")]
        public PNR_ReplyPnrHeader6[] pnrHeader;

        /// <remarks/>
        public PNR_ReplySecurityInformation3 securityInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("segmentGroupingInfo")]
        public PNR_ReplySegmentGroupingInfo3[] segmentGroupingInfo;

        /// <remarks/>
        public PNR_Reply6TourSecurityData tourSecurityData;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("travellerInfo")]
        public PNR_ReplyTravellerInfo4[] travellerInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tstData")]
        public PNR_ReplyTstData10[] tstData;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable=false)]
        public StatusDetailsType_311686C1[] pnrHeaderTag;

        /// <remarks/>
        public PNR_Reply6SbrCreationPosDetails sbrCreationPosDetails;

        /// <remarks/>
        public PNR_Reply6TechnicalData technicalData;
    }
}
