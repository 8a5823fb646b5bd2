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
        public PNR_ReplyDataElementsMasterDataElementsIndivElementManagementData3 elementManagementData;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherDataFreetext")]
        public LongFreeTextType5[] otherDataFreetext;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
        public ReferencingDetailsType24[] referenceForDataElement;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("structuredFop")]
        public PNR_ReplyDataElementsMasterDataElementsIndivStructuredFop1[] structuredFop;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivAccounting2 accounting;

        /// <remarks/>
        public ExtendedRemarkType extendedRemark;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivFrequentFlyerInformationGroup2 frequentFlyerInformationGroup;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivMiscellaneousRemarks2 miscellaneousRemarks;

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivOptionElement2 optionElement;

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
