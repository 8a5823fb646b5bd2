namespace webservices.amadeus
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaAttachmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class MediaAttachmentType12
    {
        public ImageID12 ImageID;

        public MediaAttachmentTypeAttachmentURI12 AttachmentURI;

        public string Description;

        public string Mimetype;

        public string FileKbSize;

        public RenderingInstructionsType12 Rendering;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Content;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class MediaAttachmentTypeAttachmentURI12
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "anyURI")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RenderingInstructionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class RenderingInstructionsType12
    {
        public string Method;

        public RenderingInstructionsTypeOutputFormat12 OutputFormat;

        public RenderingInstructionsTypeAttachmentURI12 AttachmentURI;

        public string AttachmentSize;

        public RenderingInstructionsTypeParameters12 Parameters;

        public RenderingInstructionsTypeOverview12 Overview;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RenderingParameterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RenderingParameterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class RenderingParameterType12
    {
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public RenderingParameterTypeParameter12[] Parameter;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelerFQTV_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerFQTV_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class TravelerFQTV_Type12
    {
        public AirlineID12 AirlineID;

        public TravelerFQTV_TypeAccount12 Account;

        public string ProgramID;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_PriceVarianceRuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_PriceVarianceRuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class V172_PriceVarianceRuleType12
    {
        public string RuleID;

        public V172_PriceVarianceRuleTypeAcceptableVariance12 AcceptableVariance;

        public V172_PriceVarianceRuleTypeName12 Name;

        public string Owner;

        public V172_PriceVarianceRuleTypeEffectivePeriod12 EffectivePeriod;

        public Remarks12 Remarks;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectKey;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class V172_PriceVarianceRuleTypeEffectivePeriod12
    {
        [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod12))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod12))]
        [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod12))]
        [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod12))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod12))]
        [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod12))]
        [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod12))]
        [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod12))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketAutoExchangeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class TicketAutoExchangeType22
    {
        public TicketAutoExchangeTypePenalty12 Penalty;

        public CurrencyAmountOptType12 OriginalAmount;

        public CurrCode12 CurrCode;

        [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable = false)]
        public TicketAutoExchangeTypeTicketNumber12[] TicketNumbers;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class TicketAutoExchangeTypePenalty12
    {
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType12))]
        [System.Xml.Serialization.XmlElementAttribute("percentage", typeof(decimal))]
        public object Item;

        public V172_CommissionType12 Commission;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelerFOID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerFOID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class TravelerFOID_Type12
    {
        [System.Xml.Serialization.XmlElementAttribute("FOID")]
        public TravelerFOID_TypeFOID12[] FOID;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatAvailReqParamsType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SrvListResParamsType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FltPriceReqParamsType12))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MessageParamsBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MessageParamsBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class MessageParamsBaseType22
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("LanguageCode", IsNullable = false)]
        public LanguageCode12[] Languages;

        [System.Xml.Serialization.XmlArrayItemAttribute("FiledInCurrency", IsNullable = false)]
        public MessageParamsBaseTypeFiledInCurrency12[] CurrCodes;

        public MeasurementTypeListType12 MeasurementSystem;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeasurementSystemSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeatAvailReqParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatAvailReqParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class SeatAvailReqParamsType12:MessageParamsBaseType22  
    {
        public SeatAvailReqParamsTypeInventory12 Inventory;

        public SeatAvailReqParamsTypeServiceFilters12 ServiceFilters;

        public SeatAvailReqParamsTypePricing12 Pricing;

        public SeatAvailReqParamsTypeGroup12 Group;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class SeatAvailReqParamsTypePricing12
    {
        public string OverrideCurrency;

        public SeatAvailReqParamsTypePricingFeeExemption12 FeeExemption;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class SeatAvailReqParamsTypePricingFeeExemption12: AssociatedObjectBaseType12
    {
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public SeatAvailReqParamsTypePricingFeeExemptionFee12[] Fee;

        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode12[] CountryCode;

        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;

        public string GovernmentBody;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class SeatAvailReqParamsTypePricingFeeExemptionFee12
    {
        public SeatAvailReqParamsTypePricingFeeExemptionFeeCode12 Code;

        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SrvListResParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SrvListResParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public partial class SrvListResParamsType12:MessageParamsBaseType22
    {
        public SrvListResParamsTypePricing12 Pricing;

        public InventoryGuarantee12 InventoryGuarantee;

        public SrvListResParamsTypeGroup12 Group;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class SrvListResParamsTypePricing12
    {
        public string OverrideCurrency;

        public SrvListResParamsTypePricingFeeExemption12 FeeExemption;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class SrvListResParamsTypePricingFeeExemption12: AssociatedObjectBaseType12
    {
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public SrvListResParamsTypePricingFeeExemptionFee12[] Fee;

        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode12[] CountryCode;

        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;

        public string GovernmentBody;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class SrvListResParamsTypePricingFeeExemptionFee12
    {
        public SrvListResParamsTypePricingFeeExemptionFeeCode12 Code;

        [System.Xml.Serialization.XmlElementAttribute("TaxType")]
        public string[] TaxType;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }


}
