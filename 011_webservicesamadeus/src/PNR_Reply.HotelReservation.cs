using System.Xml.Serialization;
using System;
using System.Xml;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace webservices.amadeus{

// 
// Το αρχικό αρχείο κώδικα δημιουργήθηκε από έναν wsdl4core, έκδοση 1.0.0.0. Ο κώδικας ενδέχεται να είναι μερικώς ανακριβής
// 
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyInformationType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("CompanyInformationType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class CompanyInformationType7 {
    
     public string travelSector;

     public string companyCodeContext;

     public string companyCode;

     public string companyName;

     public string accessLevel;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredPeriodInformationType_207579S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("StructuredPeriodInformationType_207579S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class StructuredPeriodInformationType_207579S2 {
    
     public string businessSemantic;

     public string timeMode;

     public StructuredDateTimeType_192687C2 beginDateTime;

     public StructuredDateTimeType_192687C2 endDateTime;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeType_192687C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_192687C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class StructuredDateTimeType_192687C2 {
    
     public string year;

     public string month;

     public string day;

     public string hour;

     public string minutes;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRoomRateDetails4 {
    
     public HotelRoomType2 roomInformation;

		[System.Xml.Serialization.XmlElementAttribute("children")]
     public ChildrenGroupType2[] children;

     public TariffInformationTypeI2 tariffDetails;

     public RuleInformationTypeU2 rateCodeIndicator;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="HotelRoomType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("HotelRoomType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class HotelRoomType2 {
    
     public HotelRoomRateInformationType2 roomRateIdentifier;

     public string bookingCode;

     public NumberOfUnitDetailsTypeI_18670C2 guestCountDetails;

     public string roomTypeOverride;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="HotelRoomRateInformationType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("HotelRoomRateInformationType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class HotelRoomRateInformationType2 {
    
     public string roomType;

     public string ratePlanCode;

     public string rateCategoryCode;

     public string rateQualifiedIndic;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="NumberOfUnitDetailsTypeI_18670C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("NumberOfUnitDetailsTypeI_18670C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class NumberOfUnitDetailsTypeI_18670C2 {
    
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
     public string numberOfUnit;

     public string unitQualifier;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="ChildrenGroupType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("ChildrenGroupType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class ChildrenGroupType2 {
    
     public QuantityTypeI_65488S2 age;

     public ReferenceInformationType_65487S2 referenceForPassenger;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="QuantityTypeI_65488S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("QuantityTypeI_65488S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class QuantityTypeI_65488S2 {
    
     public QuantityDetailsTypeI7 quantityDetails;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="QuantityDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("QuantityDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class QuantityDetailsTypeI7 {
    
     public string qualifier;

		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
     public string value;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferenceInformationType_65487S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("ReferenceInformationType_65487S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class ReferenceInformationType_65487S2 {
    
     public ReferencingDetailsTypeI11 passengerReference;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencingDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class ReferencingDetailsTypeI11 {
    
     public string type;

     public string value;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="TariffInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("TariffInformationTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class TariffInformationTypeI2 {
    
     public TariffInformationDetailsTypeI2 tariffInfo;

     public RateInformationTypeI2 rateInformation;

		[System.Xml.Serialization.XmlElementAttribute("chargeDetails")]
     public AssociatedChargesInformationTypeI2[] chargeDetails;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="TariffInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("TariffInformationDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class TariffInformationDetailsTypeI2 {
    
     public string rateType;

     public decimal amount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
     public bool amountSpecified;

     public string currency;

     public string ratePlanIndicator;

     public string amountType;

     public string rateChangeIndicator;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="RateInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("RateInformationTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class RateInformationTypeI2 {
    
     public string category;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="AssociatedChargesInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("AssociatedChargesInformationTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class AssociatedChargesInformationTypeI2 {
    
     public string type;

     public decimal amount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
     public bool amountSpecified;

     public string description;

		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
     public string numberInParty;

     public string currency;

     public string comment;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleInformationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("RuleInformationTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class RuleInformationTypeU2 {
    
     public RuleDetailsTypeU2 ruleDetails;

     public RuleStatusTypeU2 ruleStatusDetails;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("RuleDetailsTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class RuleDetailsTypeU2 {
    
     public string type;

		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
     public string quantity;

     public string quantityUnit;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleStatusTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("RuleStatusTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class RuleStatusTypeU2 {
    
     public string statusType;

     public string processIndicator;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemNumberTypeU_33258S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("ItemNumberTypeU_33258S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class ItemNumberTypeU_33258S2 {
    
     public ItemNumberIdentificationTypeU2 itemNumberDetails;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemNumberIdentificationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("ItemNumberIdentificationTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class ItemNumberIdentificationTypeU2 {
    
     public string number;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="UserIdentificationType_215330S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("UserIdentificationType_215330S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class UserIdentificationType_215330S2 {
    
     public OriginatorIdentificationDetailsTypeI_297346C2 originIdentification;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginatorIdentificationDetailsTypeI_297346C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI_297346C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class OriginatorIdentificationDetailsTypeI_297346C2 {
    
     public string originatorId;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="DiagnosisTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("DiagnosisTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class DiagnosisTypeU2 {
    
     public string billingDetails;

     public string billingQualifier;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="ConsumerReferenceIdentificationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("ConsumerReferenceIdentificationTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class ConsumerReferenceIdentificationTypeI4 {
    
     public string referenceQualifier;

     public string referenceNumber;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerIdentificationCodeType_38226S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("FrequentTravellerIdentificationCodeType_38226S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class FrequentTravellerIdentificationCodeType_38226S2 {
    
     public FrequentTravellerIdentificationType11 airlineFrequentTraveler;

     public FrequentTravellerIdentificationType_64816C2 allianceFrequentTraveler;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("FrequentTravellerIdentificationType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class FrequentTravellerIdentificationType11 {
    
     public string company;

     public string membershipNumber;

     public string tierLevel;

     public string priorityCode;

     public string tierDescription;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerIdentificationType_64816C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("FrequentTravellerIdentificationType_64816C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class FrequentTravellerIdentificationType_64816C2 {
    
     public string tierLevel;

     public string priorityCode;

     public string tierDescription;

     public string companyCode;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoGuaranteeOrDeposit6 {
    
     public PaymentInformationTypeI2 paymentInfo;

		[System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
     public FormOfPaymentDetailsTypeI_52343C2[] creditCardInfo;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("PaymentInformationTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class PaymentInformationTypeI2 {
    
     public PaymentDetailsTypeI2 paymentDetails;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("PaymentDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class PaymentDetailsTypeI2 {
    
     public string formOfPaymentCode;

     public string paymentType;

     public string serviceToPay;

     public string referenceNumber;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPaymentDetailsTypeI_52343C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("FormOfPaymentDetailsTypeI_52343C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class FormOfPaymentDetailsTypeI_52343C2 {
    
     public string type;

     public string indicator;

     public string vendorCode;

     public string creditCardNumber;

     public string expiryDate;

     public string extendedPayment;

     public string fopFreeText;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="MiscellaneousRemarksType_664S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("MiscellaneousRemarksType_664S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class MiscellaneousRemarksType_664S2 {
    
     public MiscellaneousRemarkType5 remarkDetails;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="MiscellaneousRemarkType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("MiscellaneousRemarkType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class MiscellaneousRemarkType5 {
    
     public string type;

     public string freetext;

     public string businessFunction;

     public string language;

     public string source;

     public string encoding;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactInformationDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("ContactInformationDetailsTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class ContactInformationDetailsTypeU2 {
    
     public string partyQualifier;

     public string comAddress;

     public string comChannelQualifier;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="NameAndAddressBatchTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("NameAndAddressBatchTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class NameAndAddressBatchTypeU2 {
    
     public string partyQualifier;

     public NameAndAddressDetailsTypeU2 addressDetails;

     public PartyNameBatchTypeU2 partyNameDetails;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="NameAndAddressDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("NameAndAddressDetailsTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class NameAndAddressDetailsTypeU2 {
    
     public string line1;

     public string line2;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="PartyNameBatchTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("PartyNameBatchTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class PartyNameBatchTypeU2 {
    
     public string name1;
}
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName="DocumentInformationDetailsTypeI_207581S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
		[System.Xml.Serialization.XmlRootAttribute("DocumentInformationDetailsTypeI_207581S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
            public class DocumentInformationDetailsTypeI_207581S2 {
    
     public DocumentDetailsTypeI_19732C2 documentDetails;
}
}
