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
    [XmlType(TypeName = "CommissionDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CommissionDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CommissionDetailsTypeI3
    {
        public string type;

        public decimal amount;

        [XmlIgnore]
        public bool amountSpecified;

        public string currency;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TourInformationTypeI_79029S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TourInformationTypeI_79029S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TourInformationTypeI_79029S3
    {
        public TourDetailsTypeI5 tourInformationDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TourDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TourDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TourDetailsTypeI5
    {
        public string tourCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ReferenceInformationTypeI_79033S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ReferenceInformationTypeI_79033S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ReferenceInformationTypeI_79033S3
    {
        public ReferencingDetailsTypeI_121390C3 referenceDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ReferencingDetailsTypeI_121390C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ReferencingDetailsTypeI_121390C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ReferencingDetailsTypeI_121390C3
    {
        public string type;

        public string value;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "StructuredDateTimeInformationType_79014S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("StructuredDateTimeInformationType_79014S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class StructuredDateTimeInformationType_79014S3
    {
        public string businessSemantic;

        public StructuredDateTimeType16 dateTime;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "StructuredDateTimeType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("StructuredDateTimeType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class StructuredDateTimeType16
    {
        public string year;

        public string month;

        public string day;

        public string hour;

        public string minutes;

        [XmlElement(DataType = "integer")]
        public string seconds;

        [XmlElement(DataType = "integer")]
        public string milliseconds;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ATCdataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ATCdataType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ATCdataType3
    {
        public MonetaryInformationTypeI_79012S3 atcTotalAdditionalCollection;

        [XmlElement("otherAtcFares")]
        public MonetaryInformationTypeI_79012S3[] otherAtcFares;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OBfeesGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("OBfeesGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class OBfeesGroupType5
    {
        public SpecificDataInformationTypeI_79035S3 carrierFee;

        [XmlArrayItem("attributeDetails", IsNullable = false)]
        public CodedAttributeInformationType_122050C3[] feeDescription;

        public MonetaryInformationTypeI_79012S3 feeAmount;

        [XmlElement("feeTax")]
        public TaxTypeI_79038S3[] feeTax;

        public VatPropertiesGroupType3 vatPropertiesGroup;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SpecificDataInformationTypeI_79035S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("SpecificDataInformationTypeI_79035S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class SpecificDataInformationTypeI_79035S3
    {
        public DataTypeInformationTypeI8 dataTypeInformation;

        [XmlElement("dataInformation")]
        public DataInformationTypeI8[] dataInformation;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DataInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("DataInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class DataInformationTypeI8
    {
        public string indicator;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CodedAttributeInformationType_122050C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CodedAttributeInformationType_122050C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CodedAttributeInformationType_122050C3
    {
        public string attributeType;

        public string attributeDescription;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TaxTypeI_79038S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TaxTypeI_79038S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TaxTypeI_79038S3
    {
        public string taxCategory;

        public TaxDetailsTypeI_121395C3 taxDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TaxDetailsTypeI_121395C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TaxDetailsTypeI_121395C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TaxDetailsTypeI_121395C3
    {
        public string rate;

        public string countryCode;

        public string currencyCode;

        public string type;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "VatPropertiesGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("VatPropertiesGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class VatPropertiesGroupType3
    {
        public MonetaryInformationTypeI_53012S3 vatRateAndAmount;

        public SelectionDetailsTypeI9 fareFiling;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MonetaryInformationTypeI_53012S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("MonetaryInformationTypeI_53012S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class MonetaryInformationTypeI_53012S3
    {
        public MonetaryInformationDetailsTypeI_86190C3 monetaryDetails;

        public MonetaryInformationDetailsTypeI_86190C3 otherMonetaryDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MonetaryInformationDetailsTypeI_86190C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("MonetaryInformationDetailsTypeI_86190C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class MonetaryInformationDetailsTypeI_86190C3
    {
        public string typeQualifier;

        public string amount;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    public class PPQRdataTypeDocumentDetailsGroupCouponDetailsGroup3
    {
        public ReferenceInformationTypeI_79009S3 productId;

        public AttributeType_79011S3 rfisc;

        public CompanyInformationType_79020S3 feeOwner;

        public MonetaryInformationTypeI_79012S3 couponValue;

        [XmlElement("icw")]
        public InConnectionWithType5[] icw;

        [XmlElement("couponFlags")]
        public StatusTypeI10[] couponFlags;

        [XmlElement("presentToAtAndRemarks")]
        public FreeTextInformationType_79018S3[] presentToAtAndRemarks;

        public IxteLixoductInformationTypeI_79024S3 flightConnectionType;

        public PricingOrTicketingSubsequentType_79023S3 fareQualifier;

        [XmlElement("validityDates")]
        public DateAndTimeInformationTypeI_79021S3[] validityDates;

        public ExcessBaggageTypeI8 baggageInformation;

        [XmlElement("couponTaxDetailsGroup")]
        public PPQRdataTypeDocumentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroup3[] couponTaxDetailsGroup;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CompanyInformationType_79020S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CompanyInformationType_79020S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CompanyInformationType_79020S3
    {
        public string companyCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "InConnectionWithType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("InConnectionWithType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class InConnectionWithType5
    {
        public TransportIdentifierType_79027S3 carrier;

        public TicketNumberTypeI_79026S3 identification;

        [XmlElement("couponList")]
        public CouponInformationTypeI9[] couponList;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TransportIdentifierType_79027S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TransportIdentifierType_79027S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TransportIdentifierType_79027S3
    {
        public CompanyIdentificationTypeI20 companyIdentification;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CompanyIdentificationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CompanyIdentificationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CompanyIdentificationTypeI20
    {
        public string marketingCompany;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TicketNumberTypeI_79026S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TicketNumberTypeI_79026S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TicketNumberTypeI_79026S3
    {
        public TicketNumberDetailsTypeI10 documentDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TicketNumberDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TicketNumberDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TicketNumberDetailsTypeI10
    {
        public string number;

        public string type;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CouponInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CouponInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CouponInformationTypeI9
    {
        public CouponInformationDetailsTypeI9 couponDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CouponInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("CouponInformationDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class CouponInformationDetailsTypeI9
    {
        public string cpnNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "IxteLixoductInformationTypeI_79024S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("IxteLixoductInformationTypeI_79024S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class IxteLixoductInformationTypeI_79024S3
    {
        public ProductTypeDetailsTypeI11 flightTypeDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ProductTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ProductTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ProductTypeDetailsTypeI11
    {
        public string flightIndicator;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PricingOrTicketingSubsequentType_79023S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("PricingOrTicketingSubsequentType_79023S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class PricingOrTicketingSubsequentType_79023S3
    {
        public RateTariffClassInformationTypeI6 fareBasisDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "RateTariffClassInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("RateTariffClassInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class RateTariffClassInformationTypeI6
    {
        public string rateTariffClass;

        public string rateTariffIndicator;

        public string otherRateTariffClass;

        public string otherRateTariffIndicator;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DateAndTimeInformationTypeI_79021S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("DateAndTimeInformationTypeI_79021S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class DateAndTimeInformationTypeI_79021S3
    {
        public DateAndTimeDetailsTypeI10 dateAndTimeDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DateAndTimeDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("DateAndTimeDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class DateAndTimeDetailsTypeI10
    {
        public string qualifier;

        public string date;

        [XmlElement(DataType = "integer")]
        public string time;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ExcessBaggageTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ExcessBaggageTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ExcessBaggageTypeI8
    {
        public ExcessBaggageDetailsTypeI6 excessBaggageDetails;

        public BaggageDetailsTypeI8 baggageDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ExcessBaggageDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ExcessBaggageDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ExcessBaggageDetailsTypeI6
    {
        public string currency;

        public decimal amount;

        [XmlIgnore]
        public bool amountSpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BaggageDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("BaggageDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class BaggageDetailsTypeI8
    {
        [XmlElement(DataType = "integer")]
        public string freeAllowance;

        public string quantityCode;

        public string unitQualifier;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    public class PPQRdataTypeDocumentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroup3
    {
        public DutyTaxFeeDetailsType9 taxTriggerInfo;

        public TaxType14 taxDetails;

        public MonetaryInformationType_193831S3 monetaryInfo;

        public PlaceLocationIdentificationType12 locationInfo;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DutyTaxFeeDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("DutyTaxFeeDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class DutyTaxFeeDetailsType9
    {
        public string taxQualifier;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TaxType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TaxType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TaxType14
    {
        public string taxCategory;

        public TaxDetailsType12 taxDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TaxDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("TaxDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class TaxDetailsType12
    {
        public string countryCode;

        [XmlElement("type")]
        public string[] type;
    }
}
