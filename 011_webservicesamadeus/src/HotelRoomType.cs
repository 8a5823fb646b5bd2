using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class HotelRoomType
    {
        public HotelRoomRateInformationType roomRateIdentifier;

        public string bookingCode;

        public NumberOfUnitDetailsTypeI_18670C guestCountDetails;

        public string roomTypeOverride;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class HotelRoomRateInformationType
    {
        public string roomType;

        public string ratePlanCode;

        public string rateCategoryCode;

        public string rateQualifiedIndic;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class NumberOfUnitDetailsTypeI_18670C
    {
        [XmlElement(DataType = "integer")]
        public string numberOfUnit;

        public string unitQualifier;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ChildrenGroupType
    {
        public QuantityTypeI_65488S age;

        public ReferenceInformationType_65487S referenceForPassenger;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class QuantityTypeI_65488S
    {
        public QuantityDetailsTypeI5 quantityDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("QuantityDetailsTypeI", IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(TypeName = "QuantityDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class QuantityDetailsTypeI5
    {
        public string qualifier;

        [XmlElement(DataType = "integer")]
        public string value;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ReferenceInformationType_65487S
    {
        public ReferencingDetailsTypeI7 passengerReference;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("ReferencingDetailsTypeI", IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(TypeName = "ReferencingDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ReferencingDetailsTypeI7
    {
        public string type;

        public string value;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class TariffInformationTypeI
    {
        public TariffInformationDetailsTypeI tariffInfo;

        public RateInformationTypeI rateInformation;

        [XmlElement("chargeDetails")]
        public AssociatedChargesInformationTypeI[] chargeDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class TariffInformationDetailsTypeI
    {
        public string rateType;

        public decimal amount;

        [XmlIgnore]
        public bool amountSpecified;

        public string currency;

        public string ratePlanIndicator;

        public string amountType;

        public string rateChangeIndicator;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class RateInformationTypeI
    {
        public string category;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class AssociatedChargesInformationTypeI
    {
        public string type;

        public decimal amount;

        [XmlIgnore]
        public bool amountSpecified;

        public string description;

        [XmlElement(DataType = "integer")]
        public string numberInParty;

        public string currency;

        public string comment;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class RuleInformationTypeU
    {
        public RuleDetailsTypeU ruleDetails;

        public RuleStatusTypeU ruleStatusDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class RuleDetailsTypeU
    {
        public string type;

        [XmlElement(DataType = "integer")]
        public string quantity;

        public string quantityUnit;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class RuleStatusTypeU
    {
        public string statusType;

        public string processIndicator;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ItemNumberTypeU_33258S
    {
        public ItemNumberIdentificationTypeU itemNumberDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ItemNumberIdentificationTypeU
    {
        public string number;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class UserIdentificationType_215330S
    {
        public OriginatorIdentificationDetailsTypeI_297346C originIdentification;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class OriginatorIdentificationDetailsTypeI_297346C
    {
        public string originatorId;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class DiagnosisTypeU
    {
        public string billingDetails;

        public string billingQualifier;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("ConsumerReferenceIdentificationTypeI", IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(TypeName = "ConsumerReferenceIdentificationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ConsumerReferenceIdentificationTypeI2
    {
        public string referenceQualifier;

        public string referenceNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class FrequentTravellerIdentificationCodeType_38226S
    {
        public FrequentTravellerIdentificationType9 airlineFrequentTraveler;

        public FrequentTravellerIdentificationType_64816C allianceFrequentTraveler;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("FrequentTravellerIdentificationType", IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(TypeName = "FrequentTravellerIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class FrequentTravellerIdentificationType9
    {
        public string company;

        public string membershipNumber;

        public string tierLevel;

        public string priorityCode;

        public string tierDescription;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class FrequentTravellerIdentificationType_64816C
    {
        public string tierLevel;

        public string priorityCode;

        public string tierDescription;

        public string companyCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", AnonymousType =true)]
    public partial class PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoGuaranteeOrDeposit
    {
        public PaymentInformationTypeI paymentInfo;

        [XmlArrayItem("formOfPayment", IsNullable = false)]
        public FormOfPaymentDetailsTypeI_52343C[] creditCardInfo;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class PaymentInformationTypeI
    {
        public PaymentDetailsTypeI paymentDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class PaymentDetailsTypeI
    {
        public string formOfPaymentCode;

        public string paymentType;

        public string serviceToPay;

        public string referenceNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class FormOfPaymentDetailsTypeI_52343C
    {
        public string type;

        public string indicator;

        public string vendorCode;

        public string creditCardNumber;

        public string expiryDate;

        public string extendedPayment;

        public string fopFreeText;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class MiscellaneousRemarksType_664S
    {
        public MiscellaneousRemarkType1 remarkDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("MiscellaneousRemarkType", IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(TypeName = "MiscellaneousRemarkType", Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class MiscellaneousRemarkType1
    {
        public string type;

        public string freetext;

        public string businessFunction;

        public string language;

        public string source;

        public string encoding;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ContactInformationDetailsTypeU
    {
        public string partyQualifier;

        public string comAddress;

        public string comChannelQualifier;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class NameAndAddressBatchTypeU
    {
        public string partyQualifier;

        public NameAndAddressDetailsTypeU addressDetails;

        public PartyNameBatchTypeU partyNameDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class NameAndAddressDetailsTypeU
    {
        public string line1;

        public string line2;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class PartyNameBatchTypeU
    {
        public string name1;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class DocumentInformationDetailsTypeI_207581S
    {
        public DocumentDetailsTypeI_19732C documentDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class DocumentDetailsTypeI_19732C
    {
        [XmlElement(DataType = "integer")]
        public string number;

        public string status;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A", AnonymousType =true)]
    public partial class PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoArrivalFlightDetails
    {
        public IxteLixoductInformationTypeI_193102S ixteLixoductInformation;

        [XmlArrayItem("terminalInformation", IsNullable = false)]
        public TerminalInformationTypeU[] additionalTransportDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class IxteLixoductInformationTypeI_193102S
    {
        public ProductDateTimeTypeI_270056C product;

        public LocationTypeI_2784C boardpointDetail;

        public LocationTypeI_2784C offpointDetail;

        public CompanyIdentificationTypeI_2785C companyDetail;

        public ProductIdentificationDetailsTypeI_2786C productDetails;

        public ProductTypeDetailsTypeI_2787C typeDetail;

        public string processingIndicator;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class ProductDateTimeTypeI_270056C
    {
        public string depDate;

        public string depTime;

        public string arrDate;

        public string arrTime;

        [XmlElement(DataType = "integer")]
        public string dayChangeIndicator;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class TerminalInformationTypeU
    {
        public string arrivalTerminal;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(IsNullable = true, Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    [XmlType(Namespace = "http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class StatusDetailsType_148479C
    {
        public string indicator;
    }
}
