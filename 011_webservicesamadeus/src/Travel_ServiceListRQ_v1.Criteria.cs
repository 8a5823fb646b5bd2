namespace webservices.amadeus {
  using System.Diagnostics;
  using System.Xml.Serialization;
  using System;
  using System.ComponentModel;
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("AircraftType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class AircraftType2 {
    
    public string RegistrationNumberText;
    
    public string TailNumberText;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightCharacteristicsCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("FlightCharacteristicsCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class FlightCharacteristicsCriteriaType2 {
    
    public FlightCharacteristicsCodeType2 CharacteristicsCode;
    
    public PrefLevelType3 PrefLevel;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="RBD_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("RBD_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class RBD_Type6 {
    
    public string RBD_Code;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class PaymentMethodType9 {
    
    [System.Xml.Serialization.XmlElementAttribute("PaxRefID")]
    public object[] PaxRefID;
    
    [System.Xml.Serialization.XmlElementAttribute("TypeCode")]
    public string[] TypeCode;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class PaymentCardCriteriaType2 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CardTypeCode;
    
    public string IssuerIdentificationNumber;
    
    public AmountType14 ChargeAmount;
    
    public decimal ChargePercent;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ChargePercentSpecified;
    
    public string CardIssuingCountryCode;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("ProgramCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class ProgramCriteriaType2 {
    
    public string MemberStatusText;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Name;
    
    public ProgramTypeCodeType2 TypeCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeCodeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("Pre-paidCertificate")]
    public PrePaidCertificateType2[] PrepaidCertificate;
    
    public ProgamContractType2 ProgamContract;
    
    [System.Xml.Serialization.XmlElementAttribute("ProgramAccount")]
    public ProgramAccountType2[] ProgramAccount;
    
    public ProgramOwnerType2 ProgramOwner;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="PrePaidCertificateType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("PrePaidCertificateType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class PrePaidCertificateType2 {
    
    public string AppText;
    
    public System.DateTime EffectiveDateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateTimeSpecified;
    
    public System.DateTime ExpiryDateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpiryDateTimeSpecified;
    
    public decimal Number;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NumberSpecified;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgamContractType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("ProgamContractType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class ProgamContractType2 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ContractID;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("ProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class ProgramAccountType2 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string AccountID;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramOwnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("ProgramOwnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class ProgramOwnerType2 {
    
    public CarrierType12 Carrier;
    
    public OrgType11 Org;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="PromotionType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("PromotionType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class PromotionType8 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PromotionID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OwnerName;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string URL;
    
    public PromotionIssuerType7 PromotionIssuer;
    
    [System.Xml.Serialization.XmlElementAttribute("Remark")]
    public RemarkType10[] Remark;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="PromotionIssuerType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("PromotionIssuerType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class PromotionIssuerType7 {
    
    public CarrierType12 Carrier;
    
    public OrgType11 Org;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("SeatType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class SeatType10 {
    
    public decimal SeatRowNumber;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CabinColumnID;
    
    [System.Xml.Serialization.XmlElementAttribute("CharacteristicCode")]
    public SeatCharacteristicsCodeType10[] CharacteristicCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OccupationStatusCode;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CharacteristicCode", typeof(string), IsNullable=false, DataType="token")]
    public string[] SeatProfile;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatCharacteristicsCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("SeatCharacteristicsCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class SeatCharacteristicsCodeType10 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Content;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentDurationCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("SegmentDurationCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class SegmentDurationCriteriaType2 {
    
    public MeasureType13 MaximumTimeMeasure;
    
    public PrefLevelCodeType2 PrefLevelCode;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrefLevelCodeSpecified;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("ServiceCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class ServiceCriteriaType3 {
    
    public string ReasonForIssuanceCode;
    
    [System.Xml.Serialization.XmlElementAttribute("ReasonForIssuanceSubCode")]
    public string[] ReasonForIssuanceSubCode;
    
    public bool ServicePricingOnlyInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ServicePricingOnlyIndSpecified;
    
    public PrefLevelType3 PrefLevel;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="ConnectionCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("ConnectionCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class ConnectionCriteriaType2 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ConnectionCriteriaID;
    
    public decimal MaximumConnectionQty;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaximumConnectionQtySpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
    public string MaximumConnectionDuration;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
    public string MinimumConnectionDuration;
    
    public bool ConnectionPricingInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ConnectionPricingIndSpecified;
    
    public bool InterlineInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InterlineIndSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("StationCriteria")]
    public StationCriteriaType2[] StationCriteria;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="StationCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("StationCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class StationCriteriaType2 {
    
    public PrefLevelType3 PrefLevel;
    
    [System.Xml.Serialization.XmlElementAttribute("Station")]
    public StationType8[] Station;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShoppingResponseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("ShoppingResponseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class ShoppingResponseType5 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ShoppingResponseID;
    
    public string OwnerCode;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="AssociatedObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("AssociatedObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class AssociatedObjectBaseType13 {
    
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
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class NamedAssocType13 {
    
    [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
    public NamedAssocTypeNamedAssoc13[] NamedAssoc;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class MediaAttachmentType13 {
    
    public ImageID13 ImageID;
    
    public MediaAttachmentTypeAttachmentURI13 AttachmentURI;
    
    public string Description;
    
    public string Mimetype;
    
    public string FileKbSize;
    
    public RenderingInstructionsType13 Rendering;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] Content;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  public class MediaAttachmentTypeAttachmentURI13 {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
    public string Value;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class RenderingInstructionsType13 {
    
    public string Method;
    
    public RenderingInstructionsTypeOutputFormat13 OutputFormat;
    
    public RenderingInstructionsTypeAttachmentURI13 AttachmentURI;
    
    public string AttachmentSize;
    
    public RenderingInstructionsTypeParameters13 Parameters;
    
    public RenderingInstructionsTypeOverview13 Overview;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("RenderingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class RenderingParameterType13 {
    
    [System.Xml.Serialization.XmlElementAttribute("Parameter")]
    public RenderingParameterTypeParameter13[] Parameter;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFQTV_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("TravelerFQTV_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class TravelerFQTV_Type13 {
    
    public AirlineID13 AirlineID;
    
    public TravelerFQTV_TypeAccount13 Account;
    
    public string ProgramID;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("V172_PriceVarianceRuleType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class V172_PriceVarianceRuleType13 {
    
    public string RuleID;
    
    public V172_PriceVarianceRuleTypeAcceptableVariance13 AcceptableVariance;
    
    public V172_PriceVarianceRuleTypeName13 Name;
    
    public string Owner;
    
    public V172_PriceVarianceRuleTypeEffectivePeriod13 EffectivePeriod;
    
    public Remarks13 Remarks;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string ObjectKey;
  }
}
