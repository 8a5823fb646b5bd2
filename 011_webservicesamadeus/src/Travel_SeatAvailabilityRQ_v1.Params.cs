using System.Xml.Serialization;

namespace webservices.amadeus {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class NamedAssocType11 {
    
    [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
    public NamedAssocTypeNamedAssoc11[] NamedAssoc;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class MediaAttachmentType11 {
    
    public ImageID11 ImageID;
    
    public MediaAttachmentTypeAttachmentURI11 AttachmentURI;
    
    public string Description;
    
    public string Mimetype;
    
    public string FileKbSize;
    
    public RenderingInstructionsType11 Rendering;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] Content;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class MediaAttachmentTypeAttachmentURI11 {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class RenderingInstructionsType11 {
    
    public string Method;
    
    public RenderingInstructionsTypeOutputFormat11 OutputFormat;
    
    public RenderingInstructionsTypeAttachmentURI11 AttachmentURI;
    
    public string AttachmentSize;
    
    public RenderingInstructionsTypeParameters11 Parameters;
    
    public RenderingInstructionsTypeOverview11 Overview;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("RenderingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class RenderingParameterType11 {
    
    [System.Xml.Serialization.XmlElementAttribute("Parameter")]
    public RenderingParameterTypeParameter11[] Parameter;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFQTV_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelerFQTV_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class TravelerFQTV_Type11 {
    
    public AirlineID11 AirlineID;
    
    public TravelerFQTV_TypeAccount11 Account;
    
    public string ProgramID;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("V172_PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class V172_PriceVarianceRuleType11 {
    
    public string RuleID;
    
    public V172_PriceVarianceRuleTypeAcceptableVariance11 AcceptableVariance;
    
    public V172_PriceVarianceRuleTypeName11 Name;
    
    public string Owner;
    
    public V172_PriceVarianceRuleTypeEffectivePeriod11 EffectivePeriod;
    
    public Remarks11 Remarks;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string ObjectKey;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class V172_PriceVarianceRuleTypeEffectivePeriod11 {
    
    [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod11))]
    [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod11))]
    [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod11))]
    [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod11))]
    [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod11))]
    [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod11))]
    [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod11))]
    [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod11))]
    public object Item;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketAutoExchangeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class TicketAutoExchangeType21 {
    
    public TicketAutoExchangeTypePenalty11 Penalty;
    
    public CurrencyAmountOptType11 OriginalAmount;
    
    public CurrCode11 CurrCode;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable=false)]
    public TicketAutoExchangeTypeTicketNumber11[] TicketNumbers;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class TicketAutoExchangeTypePenalty11 {
    
    [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType11))]
    [System.Xml.Serialization.XmlElementAttribute("percentage", typeof(decimal))]
    public object Item;
    
    public V172_CommissionType11 Commission;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFOID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelerFOID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class TravelerFOID_Type11 {
    
    [System.Xml.Serialization.XmlElementAttribute("FOID")]
    public TravelerFOID_TypeFOID11[] FOID;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatAvailReqParamsType11))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SrvListResParamsType11))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FltPriceReqParamsType11))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageParamsBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("MessageParamsBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class MessageParamsBaseType21 {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("LanguageCode", IsNullable=false)]
    public LanguageCode11[] Languages;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("FiledInCurrency", IsNullable=false)]
    public MessageParamsBaseTypeFiledInCurrency11[] CurrCodes;
    
    public MeasurementTypeListType11 MeasurementSystem;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MeasurementSystemSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatAvailReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("SeatAvailReqParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class SeatAvailReqParamsType11 : MessageParamsBaseType21 {
    
    public SeatAvailReqParamsTypeInventory11 Inventory;
    
    public SeatAvailReqParamsTypeServiceFilters11 ServiceFilters;
    
    public SeatAvailReqParamsTypePricing11 Pricing;
    
    public SeatAvailReqParamsTypeGroup11 Group;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class SeatAvailReqParamsTypePricing11 {
    
    public string OverrideCurrency;
    
    public SeatAvailReqParamsTypePricingFeeExemption11 FeeExemption;
    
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class SeatAvailReqParamsTypePricingFeeExemption11 : AssociatedObjectBaseType11 {
    
    [System.Xml.Serialization.XmlElementAttribute("Fee")]
    public SeatAvailReqParamsTypePricingFeeExemptionFee11[] Fee;
    
    [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
    public CountryCode11[] CountryCode;
    
    [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
    public string[] ProvinceCode;
    
    public string GovernmentBody;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class SeatAvailReqParamsTypePricingFeeExemptionFee11 {
    
    public SeatAvailReqParamsTypePricingFeeExemptionFeeCode11 Code;
    
    [System.Xml.Serialization.XmlElementAttribute("TaxType")]
    public string[] TaxType;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvListResParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("SrvListResParamsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
public class SrvListResParamsType11 : MessageParamsBaseType21 {
    
    public SrvListResParamsTypePricing11 Pricing;
    
    public InventoryGuarantee11 InventoryGuarantee;
    
    public SrvListResParamsTypeGroup11 Group;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class SrvListResParamsTypePricing11 {
    
    public string OverrideCurrency;
    
    public SrvListResParamsTypePricingFeeExemption11 FeeExemption;
    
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
public class SrvListResParamsTypePricingFeeExemption11 : AssociatedObjectBaseType11 {
    
    [System.Xml.Serialization.XmlElementAttribute("Fee")]
    public SrvListResParamsTypePricingFeeExemptionFee11[] Fee;
    
    [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
    public CountryCode11[] CountryCode;
    
    [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
    public string[] ProvinceCode;
    
    public string GovernmentBody;
}
}
