namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class CarrierAircraftTypeType7 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class IATA_AircraftTypeType7 {
        public string IATA_AircraftTypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PriceClassType7 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Code;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareBasisCode;

        public string FareBasisAppText;

        public string DisplayOrderText;

        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType7[] Desc;

        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinTypeType8[] CabinType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class SeatProfileType7 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeatProfileID;

        [System.Xml.Serialization.XmlElementAttribute("CharacteristicCode", DataType="token")]
        public string[] CharacteristicCode;

        public MeasureType10 SeatWidthMeasure;

        public MeasureType10 SeatPitchMeasure;

        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;

        [System.Xml.Serialization.XmlElementAttribute("MarketingInformation")]
        public DescType7[] MarketingInformation;

        [System.Xml.Serialization.XmlElementAttribute("SeatKeywords")]
        public DiscountContextType7[] SeatKeywords;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class DiscountContextType7 {
        public string KeyText;

        public string ValueText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class ServiceDefinitionType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionID;

        public string OwnerCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceCode;

        public string ReasonForIssuanceCode;

        public string ReasonForIssuanceSubCode;

        public DateTimeType4 DepositTimeLimitDateTime;

        public DateTimeType4 NamingTimeLimitDateTime;

        public DateTimeType4 PaymentTimeLimitDateTime;

        public DateTimeType4 PriceGuaranteeTimeLimitDateTime;

        public DateTimeType4 TicketingTimeLimitDateTime;

        [System.Xml.Serialization.XmlElementAttribute("BilateralProcessTimeLimit")]
        public BilateralProcessTimeLimitType6[] BilateralProcessTimeLimit;

        public string ValidatingCarrierCode;

        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescType7[] Description;

        public ServiceDefinitionAssociationType6 ServiceDefinitionAssociation;

        public ServiceDefinitionTypeBookingInstructions6 BookingInstructions;

        public ServiceDefinitionTypeDetail6 Detail;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class BilateralProcessTimeLimitType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        public DateTimeType4 TimeLimitDateTime;

        public string DescText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class ServiceDefinitionAssociationType6 {
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SeatProfileRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceBundleType6))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType107[] ItemsElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class ServiceBundleType6 {
        public decimal MaximumServiceQty;
        [System.Xml.Serialization.XmlIgnore()]
        public bool MaximumServiceQtySpecified;
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRefID", DataType="token")]
        public string[] ServiceDefinitionRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class ServiceDefinitionTypeBookingInstructions6 {
        [System.Xml.Serialization.XmlElementAttribute("SSRCode", DataType="token")]
        public string[] SSRCode;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;

        public string Method;

        public ServiceDefinitionTypeBookingInstructionsUpgradeMethod6 UpgradeMethod;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        public string Equipment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class ServiceDefinitionTypeBookingInstructionsUpgradeMethod6 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewClass;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class ServiceDefinitionTypeDetail6 {
        public ServiceCombinations10 ServiceCombinations;

        public ServiceCoupon10 ServiceCoupon;

        public ServiceFulfillment10 ServiceFulfillment;

        public ServiceItemQuantityRules10 ServiceItemQuantityRules;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdViewMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class OrdViewMetadataType20 {
        [System.Xml.Serialization.XmlElementAttribute("PassengerMetadata")]
        public PassengerMetadata10[] PassengerMetadata;

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public OrdViewMetadataTypeOtherMetadata10[] Other;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public class OrdViewMetadataTypeOtherMetadata10 {
        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("ContentMetadatas", typeof(ContentMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas10))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas10))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class OrderType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderID;

        public string OwnerCode;

        public OwnerTypeCodeType8 OwnerTypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;

        public string StatusCode;

        public DateTimeType4 DepositTimeLimitDateTime;

        public DateTimeType4 NamingTimeLimitDateTime;

        public DateTimeType4 PaymentTimeLimitDateTime;

        [System.Xml.Serialization.XmlElementAttribute("BilateralProcessTimeLimit")]
        public BilateralProcessTimeLimitType6[] BilateralProcessTimeLimit;

        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType7[] BookingRef;

        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public OrderItemType3[] OrderItem;

        public OriginalOrderType OriginalOrder;

        public PaxGroupType8 PaxGroup;

        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PaymentInfoType6[] PaymentInfo;

        public PriceType4 TotalPrice;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BookingRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingRefType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class BookingRefType7 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BookingID;

        public string TypeCode;

        public BookingEntityType7 BookingEntity;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BookingEntityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingEntityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class BookingEntityType7 {
        [System.Xml.Serialization.XmlElementAttribute("Carrier", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("Org", typeof(OrgType9))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrgType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class OrgType9 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OrgID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class OrderItemType3 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderItemID;

        public string OwnerCode;

        public OwnerTypeCodeType8 OwnerTypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;

        public DateTimeType4 CreationDateTime;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;

        public string StatusCode;

        public DateTimeType4 DepositTimeLimitDateTime;

        public DateTimeType4 NamingTimeLimitDateTime;

        public DateTimeType4 PaymentTimeLimitDateTime;

        public DateTimeType4 PriceGuaranteeTimeLimitDateTime;

        public DateTimeType4 TicketingTimeLimitDateTime;

        public DateTimeType4 InventoryGuaranteeTimeLimitDateTime;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string InventoryGuaranteeID;

        [System.Xml.Serialization.XmlElementAttribute("BilateralProcessTimeLimit")]
        public BilateralProcessTimeLimitType6[] BilateralProcessTimeLimit;

        [System.Xml.Serialization.XmlElementAttribute("Disclosure")]
        public DisclosureType6[] Disclosure;

        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType10[] FareDetail;

        public OrderItemDetails10 OrderItemDetails;

        [System.Xml.Serialization.XmlElementAttribute("Penalty")]
        public PenaltyType3[] Penalty;

        public PriceType4 Price;

        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ServiceType8[] Service;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PenaltyType3 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PenaltyID;

        public PenaltyTypeCodeType3 TypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;

        public bool UpgradeFeeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpgradeFeeIndSpecified;

        public AmountType11 PenaltyAmount;

        public decimal PenaltyPercent;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenaltyPercentSpecified;

        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;

        public string AppCode;

        public bool CancelFeeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelFeeIndSpecified;

        public bool ChangeFeeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeFeeIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class PriceType4 {
        public AmountType11 TotalAmount;

        public AmountType11 BaseAmount;

        public AmountType11 EquivAmount;

        public AmountType11 LoyaltyUnitAmount;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LoyaltyUnitName;

        public DiscountType4 Discount;

        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeType5[] Fee;

        [System.Xml.Serialization.XmlElementAttribute("TaxSummary")]
        public TaxSummaryType5[] TaxSummary;

        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType6[] Surcharge;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class DiscountType4 {
        public AmountType11 DiscountAmount;

        public decimal DiscountPercent;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified;

        public AmountType11 PreDiscountedAmount;

        public string AppText;

        public string DescText;

        [System.Xml.Serialization.XmlElementAttribute("DiscountContext")]
        public DiscountContextType7[] DiscountContext;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FeeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class FeeType5 {
        public AmountType11 Amount;

        public bool RefundInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;

        public string DescText;

        public string DesigText;

        public AmountType11 LocalAmount;

        public bool ApproximateInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class TaxSummaryType5 {
        public AmountType11 TotalTaxAmount;

        public bool AllRefundableInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;

        public bool ApproximateInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;

        public bool CollectionInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType23[] Tax;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class TaxType23 {
        public AmountType11 Amount;

        public string TaxCode;

        public TaxTypeCodeType4 TaxTypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxTypeCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string QualifierCode;

        public string DescText;

        public AmountType11 FiledAmount;

        public string FiledTaxCode;

        public bool ApproximateInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;

        public bool CollectionInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;

        public bool RefundInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AppTypeCode;

        public string AdditionalTaxCode;

        public string AdditionalFiledTaxCode;

        [System.Xml.Serialization.XmlElementAttribute("CollectionPointTax")]
        public CollectionPointTaxType4[] CollectionPointTax;

        public CountryType9 Country;

        [System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
        public CountrySubDivisionType8 CountrySubDivision;

        public CurConversionType4 CurConversion;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CollectionPointTaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CollectionPointTaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public class CollectionPointTaxType4 {
        public AmountType11 AirportAmount;

        public StationType5 Station;
    }
}
