using System;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = false)]
    public class Fare_PricePNRWithLowestFareReply {
        public ErrorGroupType8 applicationError;

        public ReservationControlInformationTypeI1 pnrLocatorData;

        [System.Xml.Serialization.XmlElementAttribute("fareList")]
        public Fare_PricePNRWithLowestFareReplyFareList[] fareList;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ErrorGroupType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorGroupType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ErrorGroupType8 {
        public ApplicationErrorInformationType_84497S1 errorOrWarningCodeDetails;
        public FreeTextInformationType10 errorWarningDescription;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ApplicationErrorInformationType_84497S", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationErrorInformationType_84497S", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationErrorInformationType_84497S1 {
        public ApplicationErrorDetailType8 errorDetails;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ApplicationErrorDetailType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationErrorDetailType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationErrorDetailType8 {
        public string errorCode;
        public string errorCategory;
        public string errorCodeOwner;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FreeTextInformationType10 {
        public FreeTextDetailsType10 freeTextDetails;
        [System.Xml.Serialization.XmlElementAttribute("freeText")]
        public string[] freeText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextDetailsType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextDetailsType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FreeTextDetailsType10 {
        public string textSubjectQualifier;
        public string informationType;
        public string status;
        public string companyId;
        public string language;
        public string source;
        public string encoding;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReservationControlInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationControlInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservationControlInformationTypeI1 {
        public ReservationControlInformationDetailsTypeI1 reservationInformation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReservationControlInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationControlInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservationControlInformationDetailsTypeI1 {
        public string controlNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PricingTicketingSubsequentTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PricingTicketingSubsequentTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PricingTicketingSubsequentTypeI2 {
        public RateTariffClassInformationTypeI2 tstInformation;
        public string salesIndicator;
        public string fcmi;
        public string bestFareType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RateTariffClassInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RateTariffClassInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RateTariffClassInformationTypeI2 {
        public string tstIndicator;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareInformationType5 {
        public FareDetailsType7 fareDetails;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareDetailsType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailsType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareDetailsType7 {
        public string fareCategory;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferReferencesType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OfferReferencesType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferReferencesType2 {
        public OfferType6 offerIdentifier;
        [System.Xml.Serialization.XmlElementAttribute("references")]
        public ReferenceInfoType_218150S2[] references;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferType6 {
        public string reference;
        public string offerId;
        public string uniqueOfferReference;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferenceInfoType_218150S", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInfoType_218150S", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceInfoType_218150S2 {
        [System.Xml.Serialization.XmlElementAttribute("referenceDetails")]
        public ReferencingDetailsType_300632C2[] referenceDetails;
        [System.Xml.Serialization.XmlElementAttribute("Dummy.NET")]
        public object DummyNET;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReferencingDetailsType_300632C", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsType_300632C", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferencingDetailsType_300632C2 {
        public string type;
        public string value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ConversionRateTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ConversionRateTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConversionRateTypeI4 {
        public ConversionRateDetailsTypeI4 firstRateDetail;
        public ConversionRateDetailsTypeI4 secondRateDetail;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ConversionRateDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ConversionRateDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConversionRateDetailsTypeI4 {
        public string currencyCode;
        public decimal amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DiscountAndPenaltyInformationTypeI_94593S", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountAndPenaltyInformationTypeI_94593S", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DiscountAndPenaltyInformationTypeI_94593S1 {
        public string infoQualifier;
        [System.Xml.Serialization.XmlElementAttribute("penDisData")]
        public DiscountPenaltyMonetaryInformationTypeI_142216C1[] penDisData;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DiscountPenaltyMonetaryInformationTypeI_142216C", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountPenaltyMonetaryInformationTypeI_142216C", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DiscountPenaltyMonetaryInformationTypeI_142216C1 {
        public string penaltyType;
        public string penaltyQualifier;
        public decimal penaltyAmount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool penaltyAmountSpecified;
        public string discountCode;
        public string penaltyCurrency;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LocationTypeI_66109C {
        public string cityCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductTypeDetailsTypeI5 {
        public string flightIndicator;
        [System.Xml.Serialization.XmlElementAttribute("flightIndicator2")]
        public string[] flightIndicator2;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductInformationTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductInformationTypeI4 {
        public string productDetailsQualifier;
        [System.Xml.Serialization.XmlElementAttribute("bookingClassDetails")]
        public ProductDetailsTypeI4[] bookingClassDetails;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ProductDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductDetailsTypeI", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductDetailsTypeI4 {
        public string designator;
        public string availabilityStatus;
        public string specialService;
        [System.Xml.Serialization.XmlElementAttribute("option")]
        public string[] option;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ApplicationErrorInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationErrorInformationType", Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationErrorInformationType8 {
        public ApplicationErrorDetailType_66110C applicationErrorDetail;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationErrorDetailType_66110C {
        public string applicationErrorCode;
        public string codeListQualifier;
        public string codeListResponsibleAgency;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InteractiveFreeTextTypeI_39261S {
        public string errorFreeText;
    }
}
