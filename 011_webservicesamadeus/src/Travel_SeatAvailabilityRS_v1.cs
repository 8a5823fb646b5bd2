#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class PenaltyType4 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PenaltyID;

        public PenaltyTypeCodeType4 TypeCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;

        public bool UpgradeFeeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpgradeFeeIndSpecified;

        public AmountType13 PenaltyAmount;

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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class PriceClassType8 {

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
        public DescType9[] Desc;

        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinTypeType10[] CabinType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class SeatProfileType9 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeatProfileID;

        [System.Xml.Serialization.XmlElementAttribute("CharacteristicCode", DataType="token")]
        public string[] CharacteristicCode;

        public MeasureType12 SeatWidthMeasure;

        public MeasureType12 SeatPitchMeasure;

        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;

        [System.Xml.Serialization.XmlElementAttribute("MarketingInformation")]
        public DescType9[] MarketingInformation;

        [System.Xml.Serialization.XmlElementAttribute("SeatKeywords")]
        public DiscountContextType8[] SeatKeywords;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class ServiceDefinitionType7 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionID;

        public string OwnerCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceCode;

        public string ReasonForIssuanceCode;

        public string ReasonForIssuanceSubCode;

        public DateTimeType5 DepositTimeLimitDateTime;

        public DateTimeType5 NamingTimeLimitDateTime;

        public DateTimeType5 PaymentTimeLimitDateTime;

        public DateTimeType5 PriceGuaranteeTimeLimitDateTime;

        public DateTimeType5 TicketingTimeLimitDateTime;

        [System.Xml.Serialization.XmlElementAttribute("BilateralProcessTimeLimit")]
        public BilateralProcessTimeLimitType7[] BilateralProcessTimeLimit;

        public string ValidatingCarrierCode;

        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescType9[] Description;

        public ServiceDefinitionAssociationType7 ServiceDefinitionAssociation;

        public ServiceDefinitionTypeBookingInstructions7 BookingInstructions;

        public ServiceDefinitionTypeDetail7 Detail;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class BilateralProcessTimeLimitType7 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        public DateTimeType5 TimeLimitDateTime;

        public string DescText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class ServiceDefinitionAssociationType7 {

        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SeatProfileRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceBundleType7))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType111 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class ServiceBundleType7 {

        public decimal MaxQty;

        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRefID", DataType="token")]
        public string[] ServiceDefinitionRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class ServiceDefinitionTypeBookingInstructions7 {

        [System.Xml.Serialization.XmlElementAttribute("SSRCode", DataType="token")]
        public string[] SSRCode;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;

        public string Method;

        public ServiceDefinitionTypeBookingInstructionsUpgradeMethod7 UpgradeMethod;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        public string Equipment;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ProcessingResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class ProcessingResultType12 {

        public MarketingInfoType12 Marketing;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class MarketingInfoType12 {

        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public MarketingInfoTypeMessage12[] Message;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketMsgAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class MarketMsgAssocType12 {

        [System.Xml.Serialization.XmlElementAttribute("Association")]
        public MarketMsgAssocTypeAssociation12[] Association;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatAvailResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatAvailResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class SeatAvailResMetadataType22 {

        public SeatAvailResMetadataTypeShopping12 Shopping;

        public SeatAvailResMetadataTypePassenger12 Passenger;

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public SeatAvailResMetadataTypeOtherMetadata12[] Other;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class SeatAvailResMetadataTypeOtherMetadata12 {

        [System.Xml.Serialization.XmlElementAttribute("AddressMetadatas", typeof(AddressMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadatas", typeof(AircraftMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("AirportMetadatas", typeof(AirportMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("CityMetadatas", typeof(CityMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadatas", typeof(CodesetMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("ContactMetadatas", typeof(ContactMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("CountryMetadatas", typeof(CountryMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadatas", typeof(CurrencyMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadatas", typeof(DescriptionMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadatas", typeof(EquivalentID_Metadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadatas", typeof(LanguageMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMetadatas", typeof(PaymentCardMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentFormMetadatas", typeof(PaymentFormMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("PriceMetadatas", typeof(PriceMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadatas", typeof(RuleMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadatas", typeof(StateProvMetadatas12))]
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadatas", typeof(ZoneMetadatas12))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class SeatMapType {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxSegmentRefID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingLegRefID;

        [System.Xml.Serialization.XmlElementAttribute("CabinCompartment")]
        public CabinCompartmentType[] CabinCompartment;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class CabinCompartmentType {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DeckCode;

        public decimal FirstRowNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstRowNumberSpecified;

        public decimal LastRowNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastRowNumberSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ColumnID", DataType="token")]
        public string[] ColumnID;

        public CabinTypeType10 CabinType;

        [System.Xml.Serialization.XmlElementAttribute("CabinComponent")]
        public CabinComponentType[] CabinComponent;

        [System.Xml.Serialization.XmlElementAttribute("SeatRow")]
        public SeatRowType7[] SeatRow;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class CabinComponentType {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinComponentTypeCode;

        public decimal FirstRowNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstRowNumberSpecified;

        public decimal LastRowNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastRowNumberSpecified;

        [System.Xml.Serialization.XmlElementAttribute("ColumnID", DataType="token")]
        public string[] ColumnID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PositionCode;

        public MeasureType12 AbsoluteWidthMeasure;

        public MeasureType12 AbsoluteLengthMeasure;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrientationCode;

        public decimal RowEquivLengthNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RowEquivLengthNumberSpecified;

        public decimal ColumnEquivWidthNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColumnEquivWidthNumberSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatRowType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatRowType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class SeatRowType7 {

        public decimal RowNumber;

        [System.Xml.Serialization.XmlElementAttribute("CharacteristicsCode", DataType="token")]
        public string[] CharacteristicsCode;

        [System.Xml.Serialization.XmlElementAttribute("Seat")]
        public SeatType9[] Seat;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class SeatType9 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinColumnID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OccupationStatusCode;

        [System.Xml.Serialization.XmlElementAttribute("CharacteristicCode", DataType="token")]
        public string[] CharacteristicCode;

        [System.Xml.Serialization.XmlElementAttribute("SeatProfileRefID", DataType="token")]
        public string[] SeatProfileRefID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShoppingResponseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ShoppingResponseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class ShoppingResponseType4 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ResponseID;

        public string OwnerCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("WarningType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class WarningType9 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Code;

        public string DescText;

        public string LanaguageCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerName;

        public string StatusText;

        public string TagText;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AssociatedObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class AssociatedObjectBaseType12 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptAllIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllGuaranteeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllGuaranteeIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisclosureInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisclosureIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BrowserInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrowserIndSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class NamedAssocType12 {

        [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc12[] NamedAssoc;
    }
}

#pragma warning restore 1591
