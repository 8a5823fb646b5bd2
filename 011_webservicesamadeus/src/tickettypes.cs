namespace webservices.amadeus
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    public partial class Ticket_ProcessEDocReplyProductInfoPriceTicketDetails {
        
        public string ticketingModeIndicator;
        
        public string internationalDomSalesIndicator;
        
        public string statisticalCode;
        
        public string selfSaleIndicator;
        
        public string netReportingIndicator;
        
        public string taxOnCommissionIndicator;
        
        public string nonEndorsableIndicator;
        
        public string nonRefundableIndicator;
        
        public string penaltyRestrictionIndicator;
        
        public string presentCreditCardIndicator;
        
        public string indicator11;
        
        public string indicator12;
        
        public string indicator13;
        
        public string indicator14;
        
        public string indicator15;
        
        public string indicator16;
        
        public string indicator17;
        
        public string indicator18;
        
        public string indicator19;
        
        public string indicator20;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    public partial class Ticket_ProcessEDocReplyFormOfPayment {
        
        public string type;
        
        public string indicator;
        
        public string amount;
        
        public string vendorCode;
        
        public string creditCardNumber;
        
        public string expiryDate;
        
        public string approvalCode;
        
        public string sourceOfApproval;
        
        public string authorisedAmount;
        
        public string addressVerification;
        
        public string customerAccount;
        
        public string extendedPayment;
        
        public string fopFreeText;
        
        public string membershipStatus;
        
        public string transactionInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    public partial class Ticket_ProcessEDocReplyDocGroup1 {
        
        public Ticket_ProcessEDocReplyDocGroupPaxInfo paxInfo;
        
        public Ticket_ProcessEDocReplyDocGroupSysProvider sysProvider;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("reservation", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupReservation[] referenceInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupMonetaryDetails[] fareInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupFormOfPayment[] fop;
        
        public Ticket_ProcessEDocReplyDocGroupProductInfo productInfo;
        
        public Ticket_ProcessEDocReplyDocGroupOriginDestination originDestination;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("frequentTravellerDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupFrequentTravellerDetails[] frequentTravellerInfo;
        
        public Ticket_ProcessEDocReplyDocGroupTourInfo tourInfo;
        
        public Ticket_ProcessEDocReplyDocGroupOriginatorInfo originatorInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupQuantityDetails[] numberOfUnits;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInfo")]
        public Ticket_ProcessEDocReplyDocGroupTaxInfo[] taxInfo;
        
        public Ticket_ProcessEDocReplyDocGroupError error;
        
        [System.Xml.Serialization.XmlElementAttribute("documentInformation")]
        public Ticket_ProcessEDocReplyDocGroupDocumentInformation[] documentInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("textInfo")]
        public Ticket_ProcessEDocReplyDocGroupTextInfo[] textInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("customerReferences", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupCustomerReferences[] customerReference;
        
        public Ticket_ProcessEDocReplyDocGroupFareDetails fareDetails;
        
        public Ticket_ProcessEDocReplyDocGroupPricingInfo pricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("docDetailsGroup")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroup1[] docDetailsGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("fareElementsGroup")]
        public Ticket_ProcessEDocReplyDocGroupFareElementsGroup1[] fareElementsGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("reissuedFlownDetails")]
        public Ticket_ProcessEDocReplyDocGroupReissuedFlownDetails1[] reissuedFlownDetails;
        
        public Ticket_ProcessEDocReplyDocGroupStaffTravellerGroup1 staffTravellerGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("originalIssuanceGroup")]
        public Ticket_ProcessEDocReplyDocGroupOriginalIssuanceGroup1[] originalIssuanceGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("carrierFeeGroup")]
        public Ticket_ProcessEDocReplyDocGroupCarrierFeeGroup1[] carrierFeeGroup;
    }
}
