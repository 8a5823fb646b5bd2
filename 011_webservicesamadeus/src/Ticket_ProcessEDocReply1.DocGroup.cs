using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus {
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    public class Ticket_ProcessEDocReplyDocGroupFormOfPayment {
        /// <remarks/>
        public string type= (string)default;

        /// <remarks/>
        public string indicator= (string)default;

        /// <remarks/>
        public string amount= (string)default;

        /// <remarks/>
        public string vendorCode= (string)default;
        
        /// <remarks/>
        public string creditCardNumber= (string)default;
        
        /// <remarks/>
        public string expiryDate= (string)default;

        /// <remarks/>
        public string approvalCode= (string)default;

        /// <remarks/>
        public string sourceOfApproval= (string)default;

        /// <remarks/>
        public string authorisedAmount= (string)default;

        /// <remarks/>
        public string addressVerification= (string)default;

        /// <remarks/>
        public string customerAccount= (string)default;

        /// <remarks/>
        public string extendedPayment= (string)default;

        /// <remarks/>
        public string fopFreeText= (string)default;

        /// <remarks/>
        public string membershipStatus= (string)default;

        /// <remarks/>
        public string transactionInfo= (string)default;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    public class Ticket_ProcessEDocReplyDocGroupProductInfoPriceTicketDetails {
        /// <remarks/>
        public string ticketingModeIndicator= (string)default;

        /// <remarks/>
        public string internationalDomSalesIndicator= (string)default;
        
        /// <remarks/>
        public string statisticalCode= (string)default;
        
        /// <remarks/>
        public string selfSaleIndicator= (string)default;
        
        /// <remarks/>
        public string netReportingIndicator= (string)default;
        
        /// <remarks/>
        public string taxOnCommissionIndicator= (string)default;
        
        /// <remarks/>
        public string nonEndorsableIndicator= (string)default;
        
        /// <remarks/>
        public string nonRefundableIndicator= (string)default;
        
        /// <remarks/>
        public string penaltyRestrictionIndicator= (string)default;
        
        /// <remarks/>
        public string presentCreditCardIndicator= (string)default;
        
        /// <remarks/>
        public string indicator11= (string)default;
        
        /// <remarks/>
        public string indicator12= (string)default;
        
        /// <remarks/>
        public string indicator13= (string)default;
        
        /// <remarks/>
        public string indicator14= (string)default;
        
        /// <remarks/>
        public string indicator15= (string)default;
        
        /// <remarks/>
        public string indicator16= (string)default;
        
        /// <remarks/>
        public string indicator17= (string)default;
        
        /// <remarks/>
        public string indicator18= (string)default;
        
        /// <remarks/>
        public string indicator19= (string)default;
        
        /// <remarks/>
        public string indicator20= (string)default;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    public class Ticket_ProcessEDocReplyDocGroupDocDetailsGroup1 {
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupDocInfo docInfo= default;

        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupError error= default;
                
        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupOriginatorInfo originatorInfo= default;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupDateAndTimeDetails[] validityDates= default;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("textInfo")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupTextInfo[] textInfo= default;

        /// <remarks/>
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupProductInfo productInfo= default;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("customerReferences", IsNullable=false)]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCustomerReferences[] customerReference= default;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("couponGroup")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupCouponGroup1[] couponGroup= default;
    }
}
