namespace webservices.amadeus {
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CurConversionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("CurConversionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class CurConversionType1 {

    public AmountType3 Amount;

    public RateType2 ConversionRate;

    public AmountType3 LocalAmount;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("RateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class RateType2 {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal MultiplierValue;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MultiplierValueSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string UnitCode;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string CurCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal BaseMultiplierValue;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BaseMultiplierValueSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string BaseUnitCode;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string BaseCurCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;

    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class SurchargeType1 {

    public AmountType3 TotalAmount;

    public bool AllRefundableInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllRefundableIndSpecified;

    [System.Xml.Serialization.XmlElementAttribute("Breakdown")]
    public FeeType3[] Breakdown;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AssociatedObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("AssociatedObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class AssociatedObjectBaseType2 {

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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class NamedAssocType2 {

    [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
    public NamedAssocTypeNamedAssoc2[] NamedAssoc;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class MediaAttachmentType2 {

    public ImageID2 ImageID;

    public MediaAttachmentTypeAttachmentURI2 AttachmentURI;

    public string Description;

    public string Mimetype;

    public string FileKbSize;

    public RenderingInstructionsType2 Rendering;

    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] Content;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class MediaAttachmentTypeAttachmentURI2 {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;

    [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class RenderingInstructionsType2 {

    public string Method;

    public RenderingInstructionsTypeOutputFormat2 OutputFormat;

    public RenderingInstructionsTypeAttachmentURI2 AttachmentURI;

    public string AttachmentSize;

    public RenderingInstructionsTypeParameters2 Parameters;

    public RenderingInstructionsTypeOverview2 Overview;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("RenderingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class RenderingParameterType2 {

    [System.Xml.Serialization.XmlElementAttribute("Parameter")]
    public RenderingParameterTypeParameter2[] Parameter;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFQTV_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelerFQTV_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class TravelerFQTV_Type2 {

    public AirlineID2 AirlineID;

    public TravelerFQTV_TypeAccount2 Account;

    public string ProgramID;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("V172_PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class V172_PriceVarianceRuleType2 {

    public string RuleID;

    public V172_PriceVarianceRuleTypeAcceptableVariance2 AcceptableVariance;

    public V172_PriceVarianceRuleTypeName2 Name;

    public string Owner;

    public V172_PriceVarianceRuleTypeEffectivePeriod2 EffectivePeriod;

    public Remarks2 Remarks;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string ObjectKey;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class V172_PriceVarianceRuleTypeEffectivePeriod2 {

    [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod2))]
    [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod2))]
    [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod2))]
    [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod2))]
    [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod2))]
    [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod2))]
    [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod2))]
    [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod2))]
    public object Item;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketAutoExchangeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class TicketAutoExchangeType3 {

    public TicketAutoExchangeTypePenalty2 Penalty;

    public CurrencyAmountOptType2 OriginalAmount;

    public CurrCode2 CurrCode;

    [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable=false)]
    public TicketAutoExchangeTypeTicketNumber2[] TicketNumbers;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class TicketAutoExchangeTypePenalty2 {

    [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType2))]
    [System.Xml.Serialization.XmlElementAttribute("percentage", typeof(decimal))]
    public object Item;

    public V172_CommissionType2 Commission;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFOID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelerFOID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class TravelerFOID_Type2 {

    [System.Xml.Serialization.XmlElementAttribute("FOID")]
    public TravelerFOID_TypeFOID2[] FOID;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatAvailReqParamsType2))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SrvListResParamsType2))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FltPriceReqParamsType2))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageParamsBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("MessageParamsBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class MessageParamsBaseType3 {

    [System.Xml.Serialization.XmlArrayItemAttribute("LanguageCode", IsNullable=false)]
    public LanguageCode2[] Languages;

    [System.Xml.Serialization.XmlArrayItemAttribute("FiledInCurrency", IsNullable=false)]
    public MessageParamsBaseTypeFiledInCurrency2[] CurrCodes;

    public MeasurementTypeListType2 MeasurementSystem;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MeasurementSystemSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatAvailReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("SeatAvailReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
public class SeatAvailReqParamsType2 : MessageParamsBaseType3 {

    public SeatAvailReqParamsTypeInventory2 Inventory;

    public SeatAvailReqParamsTypeServiceFilters2 ServiceFilters;

    public SeatAvailReqParamsTypePricing2 Pricing;

    public SeatAvailReqParamsTypeGroup2 Group;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class SeatAvailReqParamsTypePricing2 {

    public string OverrideCurrency;

    public SeatAvailReqParamsTypePricingFeeExemption2 FeeExemption;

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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class SeatAvailReqParamsTypePricingFeeExemption2 : AssociatedObjectBaseType2 {

    [System.Xml.Serialization.XmlElementAttribute("Fee")]
    public SeatAvailReqParamsTypePricingFeeExemptionFee2[] Fee;

    [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
    public CountryCode2[] CountryCode;

    [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
    public string[] ProvinceCode;

    public string GovernmentBody;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class SeatAvailReqParamsTypePricingFeeExemptionFee2 {

    public SeatAvailReqParamsTypePricingFeeExemptionFeeCode2 Code;

    [System.Xml.Serialization.XmlElementAttribute("TaxType")]
    public string[] TaxType;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}
}
