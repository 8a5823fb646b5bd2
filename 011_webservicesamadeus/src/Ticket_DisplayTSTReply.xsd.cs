using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Ticket_DisplayTSTReply
    {

        public Ticket_DisplayTSTReplyScrollingInformation scrollingInformation;

        public Ticket_DisplayTSTReplyErrorGroup errorGroup;

        [System.Xml.Serialization.XmlElementAttribute("fareList")]
        public Ticket_DisplayTSTReplyFareList[] fareList;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Ticket_DisplayTSTReplyFareList
    {

        public Ticket_DisplayTSTReplyFareListPricingInformation pricingInformation;

        public Ticket_DisplayTSTReplyFareListFareReference fareReference;

        public Ticket_DisplayTSTReplyFareListFareIndicators fareIndicators;

        [System.Xml.Serialization.XmlElementAttribute("lastTktDate")]
        public Ticket_DisplayTSTReplyFareListLastTktDate[] lastTktDate;

        public Ticket_DisplayTSTReplyFareListValidatingCarrier validatingCarrier;

        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public Ticket_DisplayTSTReplyFareListRefDetails[] paxSegReference;

        public Ticket_DisplayTSTReplyFareListFareDataInformation fareDataInformation;

        [System.Xml.Serialization.XmlElementAttribute("reasonCode")]
        public Ticket_DisplayTSTReplyFareListReasonCode[] reasonCode;

        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public Ticket_DisplayTSTReplyFareListTaxInformation[] taxInformation;

        public Ticket_DisplayTSTReplyFareListBankerRates bankerRates;

        [System.Xml.Serialization.XmlElementAttribute("passengerInformation")]
        public Ticket_DisplayTSTReplyFareListPassengerInformation[] passengerInformation;

        [System.Xml.Serialization.XmlArrayItemAttribute("cityCode", IsNullable=false)]
        public string[] originDestination;

        [System.Xml.Serialization.XmlElementAttribute("segmentInformation")]
        public Ticket_DisplayTSTReplyFareListSegmentInformation[] segmentInformation;

        [System.Xml.Serialization.XmlElementAttribute("otherPricingInfo")]
        public Ticket_DisplayTSTReplyFareListOtherPricingInfo[] otherPricingInfo;

        public Ticket_DisplayTSTReplyFareListStatusInformation statusInformation;

        [System.Xml.Serialization.XmlElementAttribute("officeDetails")]
        public Ticket_DisplayTSTReplyFareListOfficeDetails[] officeDetails;

        [System.Xml.Serialization.XmlElementAttribute("warningInformation")]
        public Ticket_DisplayTSTReplyFareListWarningInformation[] warningInformation;

        public Ticket_DisplayTSTReplyFareListAutomaticReissueInfo automaticReissueInfo;

        [System.Xml.Serialization.XmlElementAttribute("carrierFeesGroup")]
        public Ticket_DisplayTSTReplyFareListCarrierFeesGroup[] carrierFeesGroup;

        [System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
        public Ticket_DisplayTSTReplyFareListFormOfPayment[] contextualFop;

        public Ticket_DisplayTSTReplyFareListMileage mileage;

        [System.Xml.Serialization.XmlElementAttribute("fareComponentDetailsGroup")]
        public Ticket_DisplayTSTReplyFareListFareComponentDetailsGroup[] fareComponentDetailsGroup;

        public Ticket_DisplayTSTReplyFareListEndFareList endFareList;
    }
}
