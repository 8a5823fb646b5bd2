using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="PricingTicketingInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PricingTicketingInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class PricingTicketingInformationTypeI7 {
        
        /// <remarks/>
        public string ticketingModeIndicator;
        
        /// <remarks/>
        public string internationalDomSalesIndicator;
        
        /// <remarks/>
        public string statisticalCode;
        
        /// <remarks/>
        public string selfSaleIndicator;
        
        /// <remarks/>
        public string netReportingIndicator;
        
        /// <remarks/>
        public string taxOnCommissionIndicator;
        
        /// <remarks/>
        public string nonEndorsableIndicator;
        
        /// <remarks/>
        public string nonRefundableIndicator;
        
        /// <remarks/>
        public string penaltyRestrictionIndicator;
        
        /// <remarks/>
        public string presentCreditCardIndicator;
        
        /// <remarks/>
        public string indicator11;
        
        /// <remarks/>
        public string indicator12;
        
        /// <remarks/>
        public string indicator13;
        
        /// <remarks/>
        public string indicator14;
        
        /// <remarks/>
        public string indicator15;
        
        /// <remarks/>
        public string indicator16;
        
        /// <remarks/>
        public string indicator17;
        
        /// <remarks/>
        public string indicator18;
        
        /// <remarks/>
        public string indicator19;
        
        /// <remarks/>
        public string indicator20;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="ProductDateTimeTypeI_52035C", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductDateTimeTypeI_52035C", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ProductDateTimeTypeI_52035C2 {
        
        /// <remarks/>
        public string departureDate;
        
        /// <remarks/>
        public string departureTime;
        
        /// <remarks/>
        public string arrivalDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string arrivalTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dateVariation;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="CompanyIdentificationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class CompanyIdentificationTypeI30 {
        
        /// <remarks/>
        public string marketingCompany;
        
        /// <remarks/>
        public string operatingCompany;
        
        /// <remarks/>
        public string otherCompany;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="CompanyIdentificationNumbersTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationNumbersTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class CompanyIdentificationNumbersTypeI3 {
        
        /// <remarks/>
        public string identifier;
        
        /// <remarks/>
        public string otherIdentifier;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="LocationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("LocationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class LocationDetailsTypeI6 {
        
        /// <remarks/>
        public string city;
        
        /// <remarks/>
        public string country;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="OriginAndDestinationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginAndDestinationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class OriginAndDestinationDetailsTypeI18 {
        
        /// <remarks/>
        public string origin;
        
        /// <remarks/>
        public string destination;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class IxteLixoductInformationTypeI16 {
        
        /// <remarks/>
        public ProductDateTimeTypeI21 flightDate;
        
        /// <remarks/>
        public LocationTypeI23 boardPointDetails;
        
        /// <remarks/>
        public LocationTypeI23 offpointDetails;
        
        /// <remarks/>
        public CompanyIdentificationTypeI30 companyDetails;
        
        /// <remarks/>
        public ProductIdentificationDetailsTypeI20 flightIdentification;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("flightIndicator", IsNullable=false)]
        public string[] flightTypeDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string itemNumber;
        
        /// <remarks/>
        public string specialSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("marriageDetails")]
        public MarriageControlDetailsTypeI7[] marriageDetails;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="ProductDateTimeTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductDateTimeTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ProductDateTimeTypeI21 {
        
        /// <remarks/>
        public string departureDate;
        
        /// <remarks/>
        public string departureTime;
        
        /// <remarks/>
        public string arrivalDate;
        
        /// <remarks/>
        public string arrivalTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dateVariation;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="LocationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("LocationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class LocationTypeI23 {
        
        /// <remarks/>
        public string trueLocationId;
        
        /// <remarks/>
        public string trueLocation;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="ProductIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ProductIdentificationDetailsTypeI20 {
        
        /// <remarks/>
        public string flightNumber;
        
        /// <remarks/>
        public string bookingClass;
        
        /// <remarks/>
        public string operationalSuffix;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("modifier")]
        public string[] modifier;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="MarriageControlDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MarriageControlDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class MarriageControlDetailsTypeI7 {
        
        /// <remarks/>
        public string relation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string marriageIdentifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lineNumber;
        
        /// <remarks/>
        public string otherRelation;
        
        /// <remarks/>
        public string carrierCode;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="FormOfPaymentDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class FormOfPaymentDetailsTypeI17 {
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public string indicator;
        
        /// <remarks/>
        public decimal amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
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
        public decimal authorisedAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authorisedAmountSpecified;
        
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
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="FrequentTravellerIdentificationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerIdentificationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class FrequentTravellerIdentificationTypeI8 {
        
        /// <remarks/>
        public string carrier;
        
        /// <remarks/>
        public string number;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="TourInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TourInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class TourInformationTypeI7 {
        
        /// <remarks/>
        public TourDetailsTypeI9 tourInformationDetails;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="TourDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TourDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class TourDetailsTypeI9 {
        
        /// <remarks/>
        public string tourCode;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="NumberOfUnitDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("NumberOfUnitDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class NumberOfUnitDetailsTypeI11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberOfUnit;
        
        /// <remarks/>
        public string unitQualifier;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="TaxTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TaxTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class TaxTypeI10 {
        
        /// <remarks/>
        public string taxCategory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("taxDetails")]
        public TaxDetailsTypeI14[] taxDetails;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="TaxDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TaxDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class TaxDetailsTypeI14 {
        
        /// <remarks/>
        public string rate;
        
        /// <remarks/>
        public string countryCode;
        
        /// <remarks/>
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("type")]
        public string[] type;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="InteractiveFreeTextTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("InteractiveFreeTextTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class InteractiveFreeTextTypeI10 {
        
        /// <remarks/>
        public FreeTextQualificationTypeI12 freeTextQualification;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("freeText")]
        public string[] freeText;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="FreeTextQualificationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextQualificationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class FreeTextQualificationTypeI12 {
        
        /// <remarks/>
        public string textSubjectQualifier;
        
        /// <remarks/>
        public string informationType;
        
        /// <remarks/>
        public string status;
        
        /// <remarks/>
        public string companyId;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="ConsumerReferenceIdentificationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ConsumerReferenceIdentificationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ConsumerReferenceIdentificationTypeI8 {
        
        /// <remarks/>
        public string referenceQualifier;
        
        /// <remarks/>
        public string referenceNumber;
        
        /// <remarks/>
        public string referencePartyName;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="FareInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class FareInformationTypeI11 {
        
        /// <remarks/>
        public string valueQualifier;
        
        /// <remarks/>
        public FareTypeGroupingInformationTypeI3 fareTypeGrouping;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="FareTypeGroupingInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareTypeGroupingInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class FareTypeGroupingInformationTypeI3 {
        
        /// <remarks/>
        public string pricingGroup;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="PricingTicketingSubsequentTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PricingTicketingSubsequentTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class PricingTicketingSubsequentTypeI5 {
        
        /// <remarks/>
        public string itemNumber;
        
        /// <remarks/>
        public RateTariffClassInformationTypeI9 fareBasisDetails;
        
        /// <remarks/>
        public decimal fareValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fareValueSpecified;
        
        /// <remarks/>
        public string priceType;
        
        /// <remarks/>
        public string specialCondition;
        
        /// <remarks/>
        public string otherSpecialCondition;
        
        /// <remarks/>
        public string additionalSpecialCondition;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("taxCategory")]
        public string[] taxCategory;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="RateTariffClassInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RateTariffClassInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class RateTariffClassInformationTypeI9 {
        
        /// <remarks/>
        public string rateTariffClass;
        
        /// <remarks/>
        public string rateTariffIndicator;
        
        /// <remarks/>
        public string otherRateTariffClass;
        
        /// <remarks/>
        public string otherRateTariffIndicator;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    public class Ticket_ProcessEDocInfoGroup1 {
        
        /// <remarks/>
        public TicketNumberTypeI18 docInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("couponInfo")]
        public CouponInformationTypeI13[] couponInfo;
        
        /// <remarks/>
        public OriginatorOfRequestDetailsTypeI6 originatorInfo;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="TicketNumberTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumberTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class TicketNumberTypeI18 {
        
        /// <remarks/>
        public TicketNumberDetailsTypeI18 documentDetails;
        
        /// <remarks/>
        public string status;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="TicketNumberDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumberDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class TicketNumberDetailsTypeI18 {
        
        /// <remarks/>
        public string number;
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberOfBooklets;
        
        /// <remarks/>
        public string dataIndicator;
        
        /// <remarks/>
        public string inConnectionWith;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="CouponInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class CouponInformationTypeI13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("couponDetails")]
        public CouponInformationDetailsTypeI13[] couponDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dummy.NET")]
        public object DummyNET;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="CouponInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class CouponInformationDetailsTypeI13 {
        
        /// <remarks/>
        public string cpnNumber;
        
        /// <remarks/>
        public string cpnStatus;
        
        /// <remarks/>
        public decimal cpnAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpnAmountSpecified;
        
        /// <remarks/>
        public string cpnExchangeMedia;
        
        /// <remarks/>
        public string settlementAuthorization;
        
        /// <remarks/>
        public string voluntaryIndicator;
        
        /// <remarks/>
        public string cpnPreviousStatus;
        
        /// <remarks/>
        public string cpnInConnectionWith;
        
        /// <remarks/>
        public string cpnSequenceNumber;
        
        /// <remarks/>
        public string cpnInConnectionWithQualifier;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="OriginatorOfRequestDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorOfRequestDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class OriginatorOfRequestDetailsTypeI6 {
        
        /// <remarks/>
        public SystemDetailsTypeI11 deliveringSystem;
        
        /// <remarks/>
        public OriginatorIdentificationDetailsTypeI25 originIdentification;
        
        /// <remarks/>
        public LocationTypeI_83769C1 locationDetails;
        
        /// <remarks/>
        public SystemDetailsTypeI_83771C2 cascadingSystem;
        
        /// <remarks/>
        public string originatorTypeCode;
        
        /// <remarks/>
        public OriginatorDetailsTypeI10 originDetails;
        
        /// <remarks/>
        public string originator;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="SystemDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SystemDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class SystemDetailsTypeI11 {
        
        /// <remarks/>
        public string companyId;
        
        /// <remarks/>
        public string locationId;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="OriginatorIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class OriginatorIdentificationDetailsTypeI25 {
        
        /// <remarks/>
        public string originatorId;
        
        /// <remarks/>
        public string inHouseIdentification1;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="LocationTypeI_83769C", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("LocationTypeI_83769C", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class LocationTypeI_83769C1 {
        
        /// <remarks/>
        public string trueLocationId;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="SystemDetailsTypeI_83771C", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SystemDetailsTypeI_83771C", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class SystemDetailsTypeI_83771C2 {
        
        /// <remarks/>
        public string companyId;
        
        /// <remarks/>
        public string locationId;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="OriginatorDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class OriginatorDetailsTypeI10 {
        
        /// <remarks/>
        public string codedCountry;
        
        /// <remarks/>
        public string codedCurrency;
        
        /// <remarks/>
        public string codedLanguage;
    }


}
