namespace webservices.amadeus
{
    using SimpleSOAPClient;
    using SimpleSOAPClient.Handlers;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Models;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_08_1_1A")]
    public class Fare_InformativePricingWithoutPNRGeneralFormOfPaymentFormOfPayment {
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public string indicator;
        
        /// <remarks/>
        public string amount;
        
        /// <remarks/>
        public string vendorCode;
        
        /// <remarks/>
        public string creditCardNumber;
        
        /// <remarks/>
        public string expiryDate;
        
        /// <remarks/>
        public string approvalCode;
        
        /// <remarks/>
        public string sourceOfApproval;
        
        /// <remarks/>
        public string authorisedAmount;
        
        /// <remarks/>
        public string addressVerification;
        
        /// <remarks/>
        public string customerAccount;
        
        /// <remarks/>
        public string extendedPayment;
        
        /// <remarks/>
        public string fopFreeText;
        
        /// <remarks/>
        public string membershipStatus;
        
        /// <remarks/>
        public string transactionInfo;
    }
    
    
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_08_1_1A")]
    public class Fare_InformativePricingWithoutPNRGeneralFormOfPaymentOtherFormOfPayment {
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public string indicator;
        
        /// <remarks/>
        public string amount;
        
        /// <remarks/>
        public string vendorCode;
        
        /// <remarks/>
        public string creditCardNumber;
        
        /// <remarks/>
        public string expiryDate;
        
        /// <remarks/>
        public string approvalCode;
        
        /// <remarks/>
        public string sourceOfApproval;
        
        /// <remarks/>
        public string authorisedAmount;
        
        /// <remarks/>
        public string addressVerification;
        
        /// <remarks/>
        public string customerAccount;
        
        /// <remarks/>
        public string extendedPayment;
        
        /// <remarks/>
        public string fopFreeText;
        
        /// <remarks/>
        public string membershipStatus;
        
        /// <remarks/>
        public string transactionInfo;
    }
    
    
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_08_1_1A")]
    public class Fare_InformativePricingWithoutPNRPassengersGroup1 {
        
        /// <remarks/>
        [XmlArrayItemAttribute("segmentControlDetails", IsNullable=false)]
        public Fare_InformativePricingWithoutPNRPassengersGroupSegmentControlDetails[] segmentRepetitionControl;
        
        /// <remarks/>
        [XmlArrayItemAttribute("travellerDetails", IsNullable=false)]
        public Fare_InformativePricingWithoutPNRPassengersGroupTravellerDetails[] travellersID;
        
        /// <remarks/>
        [XmlElementAttribute("ptcGroup")]
        public Fare_InformativePricingWithoutPNRPassengersGroupPtcGroup[] ptcGroup;
    }
    
    
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_08_1_1A")]
    public class Fare_InformativePricingWithoutPNRPassengersGroupPtcGroupDiscountPtc {
        
        /// <remarks/>
        public string valueQualifier;
        
        /// <remarks/>
        public string value;
        
        /// <remarks/>
        public Fare_InformativePricingWithoutPNRPassengersGroupPtcGroupDiscountPtcFareDetails fareDetails;
        
        /// <remarks/>
        public string identityNumber;
        
        /// <remarks/>
        [XmlArrayItemAttribute("pricingGroup", IsNullable=false)]
        public string[] fareTypeGrouping;
        
        /// <remarks/>
        [XmlElementAttribute("rateCategory")]
        public string[] rateCategory;
    }
    
    
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_08_1_1A")]
    public class Fare_InformativePricingWithoutPNRPassengersGroupPtcGroupPassengerFormOfPaymentFormOfPayment {
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public string indicator;
        
        /// <remarks/>
        public string amount;
        
        /// <remarks/>
        public string vendorCode;
        
        /// <remarks/>
        public string creditCardNumber;
        
        /// <remarks/>
        public string expiryDate;
        
        /// <remarks/>
        public string approvalCode;
        
        /// <remarks/>
        public string sourceOfApproval;
        
        /// <remarks/>
        public string authorisedAmount;
        
        /// <remarks/>
        public string addressVerification;
        
        /// <remarks/>
        public string customerAccount;
        
        /// <remarks/>
        public string extendedPayment;
        
        /// <remarks/>
        public string fopFreeText;
        
        /// <remarks/>
        public string membershipStatus;
        
        /// <remarks/>
        public string transactionInfo;
    }
    
    
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_08_1_1A")]
    public class Fare_InformativePricingWithoutPNRPassengersGroupPtcGroupPassengerFormOfPaymentOtherFormOfPayment {
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public string indicator;
        
        /// <remarks/>
        public string amount;
        
        /// <remarks/>
        public string vendorCode;
        
        /// <remarks/>
        public string creditCardNumber;
        
        /// <remarks/>
        public string expiryDate;
        
        /// <remarks/>
        public string approvalCode;
        
        /// <remarks/>
        public string sourceOfApproval;
        
        /// <remarks/>
        public string authorisedAmount;
        
        /// <remarks/>
        public string addressVerification;
        
        /// <remarks/>
        public string customerAccount;
        
        /// <remarks/>
        public string extendedPayment;
        
        /// <remarks/>
        public string fopFreeText;
        
        /// <remarks/>
        public string membershipStatus;
        
        /// <remarks/>
        public string transactionInfo;
    }
    
    
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_08_1_1A")]
    public class Fare_InformativePricingWithoutPNRPricingOptionsGroupPricingDetails {
        
        /// <remarks/>
        [XmlArrayItemAttribute("indicators", IsNullable=false)]
        public string[] priceTicketDetails;
        
        /// <remarks/>
        public string priceTariffType;
        
        /// <remarks/>
        public Fare_InformativePricingWithoutPNRPricingOptionsGroupPricingDetailsProductDateTimeDetails productDateTimeDetails;
        
        /// <remarks/>
        public Fare_InformativePricingWithoutPNRPricingOptionsGroupPricingDetailsCompanyDetails companyDetails;
        
        /// <remarks/>
        public Fare_InformativePricingWithoutPNRPricingOptionsGroupPricingDetailsCompanyNumberDetails companyNumberDetails;
        
        /// <remarks/>
        public Fare_InformativePricingWithoutPNRPricingOptionsGroupPricingDetailsLocationDetails locationDetails;
        
        /// <remarks/>
        public Fare_InformativePricingWithoutPNRPricingOptionsGroupPricingDetailsOtherLocationDetails otherLocationDetails;
        
        /// <remarks/>
        public string idNumber;
        
        /// <remarks/>
        public string monetaryAmount;
    }
}
