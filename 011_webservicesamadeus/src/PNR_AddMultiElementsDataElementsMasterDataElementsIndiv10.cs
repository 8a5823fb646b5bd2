namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    public partial class PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
    {

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivCommission2 commission;

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivElementManagementData2 elementManagementData;

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivExtendedRemark1 extendedRemark;

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFareElement2 fareElement;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fopExtension")]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFopExtension2[] fopExtension;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("fop", IsNullable = false)]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFop2[] formOfPayment;

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivFreetextData2 freetextData;

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivMiscellaneousRemark2 miscellaneousRemark;

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivOptionElement2 optionElement;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable = false)]
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivReference2[] referenceForDataElement;

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivServiceRequest2 serviceRequest;

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivTicketElement2 ticketElement;

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMasterDataElementsIndivTourCode2 tourCode;
    }
}
