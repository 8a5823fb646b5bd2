namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRQ_05_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Ticket_DisplayTST", Namespace="http://xml.amadeus.com/TTSTRQ_05_1_1A", IsNullable=false)]
    public partial class Ticket_DisplayTST2 {
        public Ticket_DisplayTSTDisplayMode1 displayMode;

        public Ticket_DisplayTSTPnrLocatorData1 pnrLocatorData;

        public Ticket_DisplayTSTScrollingInformation1 scrollingInformation;

        [System.Xml.Serialization.XmlElementAttribute("tstReference")]
        public Ticket_DisplayTSTTstReference1[] tstReference;

        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public Ticket_DisplayTSTRefDetails1[] psaInformation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_05_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Ticket_DisplayTSTReply", Namespace="http://xml.amadeus.com/TTSTRR_05_1_1A", IsNullable=false)]
    public partial class Ticket_DisplayTSTReply1 {
        public Ticket_DisplayTSTReplyScrollingInformation1 scrollingInformation;

        public Ticket_DisplayTSTReplyApplicationError applicationError;

        [System.Xml.Serialization.XmlElementAttribute("fareList")]
        public Ticket_DisplayTSTReplyFareList4[] fareList;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_05_1_1A")]
    public partial class Ticket_DisplayTSTReplyFareList4 {
        public Ticket_DisplayTSTReplyFareListPricingInformation1 pricingInformation;

        public Ticket_DisplayTSTReplyFareListFareReference1 fareReference;

        [System.Xml.Serialization.XmlElementAttribute("lastTktDate")]
        public Ticket_DisplayTSTReplyFareListLastTktDate1[] lastTktDate;

        public Ticket_DisplayTSTReplyFareListValidatingCarrier1 validatingCarrier;

        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public Ticket_DisplayTSTReplyFareListRefDetails1[] paxSegReference;

        public Ticket_DisplayTSTReplyFareListFareDataInformation1 fareDataInformation;

        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public Ticket_DisplayTSTReplyFareListTaxInformation1[] taxInformation;

        public Ticket_DisplayTSTReplyFareListBankerRates1 bankerRates;

        [System.Xml.Serialization.XmlElementAttribute("passengerInformation")]
        public Ticket_DisplayTSTReplyFareListPassengerInformation2[] passengerInformation;

        [System.Xml.Serialization.XmlArrayItemAttribute("cityCode", IsNullable=false)]
        public string[] originDestination;

        [System.Xml.Serialization.XmlElementAttribute("segmentInformation")]
        public Ticket_DisplayTSTReplyFareListSegmentInformation2[] segmentInformation;

        [System.Xml.Serialization.XmlElementAttribute("otherPricingInfo")]
        public Ticket_DisplayTSTReplyFareListOtherPricingInfo1[] otherPricingInfo;

        public Ticket_DisplayTSTReplyFareListStatusInformation1 statusInformation;

        public Ticket_DisplayTSTReplyFareListOfficeDetails1 officeDetails;

        [System.Xml.Serialization.XmlElementAttribute("warningInformation")]
        public Ticket_DisplayTSTReplyFareListWarningInformation1[] warningInformation;

        public Ticket_DisplayTSTReplyFareListAutomaticReissueInfo1 automaticReissueInfo;
    }
}
