#pragma warning disable 1591

using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketNumberType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumberType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class TicketNumberType2 {
        
        public TicketNumberDetailsType2 documentDetails;
        
        public string status;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketNumberDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumberDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class TicketNumberDetailsType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string number;
        
        public string type;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string numberOfBooklets;
        
        public string dataIndicator;
        
        public string requestNotification;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string inConnectionWith;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MonetaryInformationType_202074S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationType_202074S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class MonetaryInformationType_202074S2 {
        
        public MonetaryInformationDetailsType13 monetaryDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
        public MonetaryInformationDetailsType13[] otherMonetaryDetails;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MonetaryInformationDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class MonetaryInformationDetailsType13 {
        
        public string typeQualifier;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string currency;
        
        public string location;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class TaxType9 
    {
        public string taxCategory;
        
        public TaxDetailsType7 taxDetails;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TaxDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class TaxDetailsType7 {
        
        public string rate;
        
        public string countryCode;
        
        public string currencyCode;
        
        public string type;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    public class InvoiceFopGroupTypeParentTicketGroupConjunctiveTicketGroup2 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable = false)]
        public StatusDetailsType_205625C2[] conjunctiveFlag;
        
        public TicketNumberType2 conjunctiveDocumentNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("couponStatus")]
        public CouponInformationTypeI4[] couponStatus;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponInformationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInformationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class CouponInformationTypeI4 {
        
        public CouponInformationDetailsTypeI_220889C couponDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherCouponDetails")]
        public CouponInformationDetailsTypeI_220889C[] otherCouponDetails;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class CouponInformationDetailsTypeI_220889C {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string cpnNumber;
        
        public string cpnStatus;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string cpnSequenceNumber;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginatorOfRequestDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorOfRequestDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class OriginatorOfRequestDetailsTypeI2 {
        
        public SystemDetailsTypeI_2502C2 deliveringSystem;
        
        public OriginatorIdentificationDetailsTypeI8 originIdentification;
        
        public LocationTypeI9 locationDetails;
        
        public SystemDetailsTypeI_2502C2 cascadingSystem;
        
        public string originatorTypeCode;
        
        public OriginatorDetailsTypeI2 originDetails;
        
        public string originator;
        
        public string communicationNumber;
        
        public string partyIdentification;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SystemDetailsTypeI_2502C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SystemDetailsTypeI_2502C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class SystemDetailsTypeI_2502C2 {
        
        public string companyId;
        
        public string locationId;
        
        public string location;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginatorIdentificationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class OriginatorIdentificationDetailsTypeI8 {
        
        public string originatorId;
        
        public string inHouseIdentification1;
        
        public string inHouseIdentification2;
        
        public string inHouseIdentification3;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LocationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("LocationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class LocationTypeI9 {
        
        public string trueLocationId;
        
        public string trueLocation;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginatorDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class OriginatorDetailsTypeI2 {
        
        public string codedCountry;
        
        public string codedCurrency;
        
        public string codedLanguage;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReservationControlInformationType_167717S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationControlInformationType_167717S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class ReservationControlInformationType_167717S2 {
        
        public ReservationControlInformationDetailsType_220877C2 reservation;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReservationControlInformationDetailsType_220877C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationControlInformationDetailsType_220877C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class ReservationControlInformationDetailsType_220877C2 {
        
        public string companyId;
        
        public string controlNumber;
        
        public string controlType;
        
        public string date;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string time;
        
        public string bfeType;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class TravellerInformationType_202082S {
        
        public TravellerSurnameInformationType_220875C paxDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherPaxDetails")]
        public TravellerDetailsType_220876C[] otherPaxDetails;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class TravellerSurnameInformationType_220875C {
        
        public string surname;
        
        public string type;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string quantity;
        
        public string gender;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class TravellerDetailsType_220876C {
        
        public string givenName;
        
        public string type;
        
        public string uniqueCustomerIdentifier;
        
        public string infantIndicator;
        
        public string title;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string age;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FrequentTravellerVerificationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerVerificationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class FrequentTravellerVerificationType2 {
        
        public string actionRequest;
        
        public string tier;
        
        public CompanyIdentificationTypeI12 companyDetails;
        
        public ProductAccountDetailsType2 accountDetails;
        
        public ProductAccountDetailsType2 otherProductsDetails;
        
        public ValidDateInformationTypeI2 dateDetails;
        
        public AccountHolderInformationTypeI2 accountHolderDetails;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CompanyIdentificationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class CompanyIdentificationTypeI12 
    {
        public string marketingCompany;        
        public string operatingCompany;        
        public string otherCompany;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductAccountDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductAccountDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class ProductAccountDetailsType2 {
        
        public string referenceType;
        
        public string frequentTravellerId;
        
        public string category;
        
        public string sequenceNumber;
        
        public string versionNumber;
        
        public string rateClass;
        
        public string approvalCode;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ValidDateInformationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ValidDateInformationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class ValidDateInformationTypeI2 {
        
        public string firstDate;
        
        public string secondDate;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AccountHolderInformationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AccountHolderInformationTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class AccountHolderInformationTypeI2 {
        
        public string surname;
        
        public string givenName;
        
        public string institution;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StructuredDateTimeInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class StructuredDateTimeInformationType9 {
        
        public string businessSemantic;
        
        public StructuredDateTimeType_220873C2 dateTime;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StructuredDateTimeType_220873C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_220873C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class StructuredDateTimeType_220873C2 {
        
        public string year;
        
        public string month;
        
        public string day;
        
        public string hour;
        
        public string minutes;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string seconds;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string milliseconds;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class FreeTextInformationType_202073S {
        
        public FreeTextDetailsType_220880C2 freeTextDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("freeText")]
        public string[] freeText;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextDetailsType_220880C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextDetailsType_220880C", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class FreeTextDetailsType_220880C2 {
        
        public string textSubjectQualifier;
        
        public string informationType;
        
        public string status;
        
        public string companyId;
        
        public string language;
        
        public string source;
        
        public string encoding;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    public class InvoiceFopGroupTypeParentTicketGroupFareComponentDetails2 {
        
        public ReferenceInfoType17 fareComponentId;
        
        [System.Xml.Serialization.XmlElementAttribute("couponStatus")]
        public CouponInformationType4[] couponStatus;
        
        [System.Xml.Serialization.XmlElementAttribute("monetaryInformation")]
        public MonetaryInformationType15[] monetaryInformation;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class CouponInformationType4 {
        
        public CouponInformationDetailsType4 couponDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("otherCouponDetails")]
        public CouponInformationDetailsType4[] otherCouponDetails;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponInformationDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInformationDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class CouponInformationDetailsType4 {
        
        public string cpnNumber;
        
        public string cpnStatus;
        
        public string cpnAmount;
        
        public string cpnExchangeMedia;
        
        public string settlementAuthorization;
        
        public string voluntaryIndic;
        
        public string cpnPreviousStatus;
        
        public string cpnSequenceNumber;
        
        public string cpnReferenceNumber;
        
        public string cpnInConnectionWithQualifier;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MonetaryInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class MonetaryInformationType15 
    {
        public MonetaryInformationDetailsType13 monetaryDetails;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    public class InvoiceFopGroupTypeParentTicketGroupUnusedTicketCoupons2 {
        
        public FareQualifierDetailsType10 fareBasis;
        
        public IxteLixoductInformationType_141884S flightInformation;
        
        public CouponInformationType4 couponStatus;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareQualifierDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareQualifierDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class FareQualifierDetailsType10 {
        
        public string movementType;
        
        public FareCategoryCodesType2 fareCategories;
        
        public FareDetailsType8 fareDetails;
        
        public AdditionalFareQualifierDetailsType5 additionalFareDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("discountDetails")]
        public DiscountPenaltyInformationType7[] discountDetails;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareCategoryCodesType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareCategoryCodesType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class FareCategoryCodesType2 {
        
        public string fareType;
        
        [System.Xml.Serialization.XmlElementAttribute("otherFareType")]
        public string[] otherFareType;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class FareDetailsType8 {
        
        public string qualifier;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string rate;
        
        public string country;
        
        public string fareCategory;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AdditionalFareQualifierDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalFareQualifierDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
    public class AdditionalFareQualifierDetailsType5 {
        public string rateClass;        
        public string commodityCategory;
        public string pricingGroup;
        [System.Xml.Serialization.XmlElementAttribute("secondRateClass")]
        public string[] secondRateClass;
    }
}
#pragma warning restore 1591
