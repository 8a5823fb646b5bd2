namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public partial class PNR_ReplyDataElementsMasterDataElementsIndiv2
    {

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivAccounting2 accounting;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivElementManagementData3 elementManagementData;

        /// <remarks/>
        public ExtendedRemarkType extendedRemark;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivFrequentFlyerInformationGroup2 frequentFlyerInformationGroup;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivMiscellaneousRemarks2 miscellaneousRemarks;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivOptionElement2 optionElement;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherDataFreetext")]
        public PNR_ReplyDataElementsMasterDataElementsIndivOtherDataFreetext3[] otherDataFreetext;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
        public PNR_ReplyDataElementsMasterDataElementsIndivReference3[] referenceForDataElement;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivReferencedRecord referencedRecord;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivServiceRequest2 serviceRequest;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredAddress2 structuredAddress;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivTicketElement2 ticketElement;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivElementErrorInformation2 elementErrorInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("seatPaxInfo")]
        public PNR_ReplyDataElementsMasterDataElementsIndivSeatPaxInfo[] seatPaxInfo;
    }
}
