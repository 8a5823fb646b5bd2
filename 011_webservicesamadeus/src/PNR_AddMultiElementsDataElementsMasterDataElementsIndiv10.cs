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
        public CommissionElementType2 commission;

        /// <remarks/>
        public ElementManagementSegmentType13 elementManagementData;

        /// <remarks/>
        public ExtendedRemarkType3 extendedRemark;

        /// <remarks/>
        public FareElementsType2 fareElement;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fopExtension")]
        public MarketSpecificDataType2[] fopExtension;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("fop", IsNullable = false)]
        public FormOfPaymentDetailsTypeI10[] formOfPayment;

        /// <remarks/>
        public LongFreeTextType4 freetextData;

        /// <remarks/>
        public MiscellaneousRemarksType4 miscellaneousRemark;

        /// <remarks/>
        public OptionElementType4 optionElement;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable = false)]
        public ReferencingDetailsType23[] referenceForDataElement;

        /// <remarks/>
        public SpecialRequirementsDetailsTypeI4 serviceRequest;

        /// <remarks/>
        public TicketElementType4 ticketElement;

        /// <remarks/>
        public TourCodeType2 tourCode;
    }
}
