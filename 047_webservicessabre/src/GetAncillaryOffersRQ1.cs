using System;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Xml.Serialization;
               
#pragma warning disable 1591

namespace webservices.sabre
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/ancillary/offer/v03", IsNullable=false)]
    public partial class GetAncillaryOffersRQ : STL_Request_Payload {
        
        /// <remarks/>
        public RequestEnumerationType RequestType;
        
        /// <remarks/>
        public string RequestMode;
        
        /// <remarks/>
        public ClientContext2 ClientContext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AncillaryRequestOptions")]
        public AncillaryRequestOptions[] AncillaryRequestOptions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QueryByItinerary", typeof(GetAncillaryOffersRQQueryByItinerary))]
        [System.Xml.Serialization.XmlElementAttribute("QueryByLocator", typeof(GetAncillaryOffersRQQueryByLocator))]
        [System.Xml.Serialization.XmlElementAttribute("QueryByPassenger", typeof(GetAncillaryOffersRQQueryByPassenger))]
        [System.Xml.Serialization.XmlElementAttribute("QueryByPassengerType", typeof(GetAncillaryOffersRQQueryByPassengerType))]
        [System.Xml.Serialization.XmlElementAttribute("QueryByTicket", typeof(GetAncillaryOffersRQQueryByTicket))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentsEligibleForCheck-in")]
        public SegmentEligibleForCheck[] SegmentsEligibleForCheckin;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VoluntaryShortCheck-in")]
        public bool VoluntaryShortCheckin;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoluntaryShortCheckinSpecified;
        
        /// <remarks/>
        public RequestOptions RequestOptions;

        /// <remarks/>
        public System.Xml.XmlElement Extensions;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType = true)]
    public partial class GetAncillaryOffersRQQueryByItinerary {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QueryPassengerItinerary")]
        public GetAncillaryOffersRQQueryByItineraryQueryPassengerItinerary[] QueryPassengerItinerary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public Segment[] Segment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public FareInfo[] FareInfo;
        
        /// <remarks/>
        public ItineraryRequestOptions ItineraryRequestOptions;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType = true)]
    public partial class GetAncillaryOffersRQQueryByItineraryQueryPassengerItinerary {
        
        /// <remarks/>
        public Passenger Passenger;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerItinerary")]
        public GetAncillaryOffersRQQueryByItineraryQueryPassengerItineraryPassengerItinerary[] PassengerItinerary;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType = true)]
    public partial class GetAncillaryOffersRQQueryByItineraryQueryPassengerItineraryPassengerItinerary {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerSegment")]
        public PassengerSegment[] PassengerSegment;
        
        /// <remarks/>
        public Ticket Ticket;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ticketReferenceNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tourCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType = true)]
    public partial class GetAncillaryOffersRQQueryByLocator {
        
        /// <remarks/>
        public PNR_Locator PNR_Locator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public GetAncillaryOffersRQQueryByLocatorPassenger[] Passenger;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType = true)]
    public partial class GetAncillaryOffersRQQueryByLocatorPassenger {
        
        /// <remarks/>
        public PassengerReferenceNumber PassengerRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LoyaltyAccountWithId", Namespace="http://services.sabre.com/merch/passenger/v03", IsNullable=false)]
        public LoyaltyAccountsLoyaltyAccountWithId[] LoyaltyAccounts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SSR_Code", Namespace="http://services.sabre.com/merch/common/v03", IsNullable=false)]
        public SSR_DetailsSSR_Code[] PassengerRelatedSSR;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightRelatedSSR")]
        public PassengerSegmentSSR[] FlightRelatedSSR;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType = true)]
    public partial class GetAncillaryOffersRQQueryByPassenger {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceQuote")]
        public PriceQuote[] PriceQuote;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerRef")]
        public PassengerReferenceNumber[] PassengerRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType = true)]
    public partial class GetAncillaryOffersRQQueryByPassengerType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerType")]
        public PassengerType1[] PassengerType;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType = true)]
    public partial class GetAncillaryOffersRQQueryByTicket {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketReferenceNumber")]
        public string[] TicketReferenceNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/ancillary/offer/v03", IsNullable=false)]
    public partial class GetAncillaryOffersRS : STL_Response_Payload {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AncillaryDefinition")]
        public ProductDefinition[] AncillaryDefinition;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ancillary")]
        public Ancillary[] Ancillary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Offers")]
        public Offers[] Offers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerOffers")]
        public PassengerOffers[] PassengerOffers;
        
        /// <remarks/>
        public GetAncillaryOffersRSResponseOptions ResponseOptions;

        /// <remarks/>
        public System.Xml.XmlElement Extensions;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/merch/ancillary/offer/v03", AnonymousType = true)]
    public partial class GetAncillaryOffersRSResponseOptions {
        
        /// <remarks/>
        public bool ATTNIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ATTNIndicatorSpecified;
        
        /// <remarks/>
        public string EmptyGroupList;
        
        /// <remarks/>
        public string InactiveGroupList;
    }
}

#pragma warning restore 1591
