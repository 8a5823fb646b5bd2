using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("CombinationPricing", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class CombinationPricing14 : CombinationPriceType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CombinationPriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("CombinationPriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class CombinationPriceType14 {
  public CombinationPriceTypePartial14 Partial;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class CombinationPriceTypePartialCurrency14 {
  [XmlElement("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount14))]
  [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
  public object Item;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("SimpleCurrencyPrice", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class SimpleCurrencyPrice14 : SimpleCurrencyPriceType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("EncodedCurrencyPrice", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class EncodedCurrencyPrice14 : EncodedPriceType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("ShoppingResponseID", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class ShoppingResponseID14 : ShoppingResponseID_Type14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ShoppingResponseID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("ShoppingResponseID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class ShoppingResponseID_Type14 {
  public string Owner;
  public ShoppingResponseID_TypeResponseID14 ResponseID;
  [XmlAttribute(DataType="token")]
  public string refs;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("TaxExemption", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class TaxExemption14 : TaxExemptionType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxExemptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("TaxExemptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class TaxExemptionType14 {
  public TaxExemptionTypeTotal14 Total;
  [XmlElement("Countries", typeof(TaxExemptionTypeCountries14))]
  [XmlElement("Entities", typeof(TaxExemptionTypeEntities14))]
  [XmlElement("Tax", typeof(TaxExemptionTypeTax14))]
  [XmlElement("Territories", typeof(TaxExemptionTypeTerritories14))]
  [XmlChoiceIdentifier("ItemsElementName")]
  public object[] Items;

  [XmlElement("ItemsElementName")]
  [XmlIgnore]
  public ItemsChoiceType137[] ItemsElementName;

  [XmlAttribute(DataType="token")]
  public string refs;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class TaxExemptionTypeTax14 {
  public string Designator;
  public CurrencyAmountOptType14 Amount;
  public CountryCode14 CountryCode;
  public string Nature;
  public CurrencyAmountOptType14 LocalAmount;
  public string Description;
  [XmlAttribute(DataType="token")]
  public string refs;
  [XmlAttribute]
  public bool ApproxInd;
  [XmlIgnore]
  public bool ApproxIndSpecified;
  [XmlAttribute]
  public bool CollectionInd;
  [XmlIgnore]
  public bool CollectionIndSpecified;
  [XmlAttribute]
  public bool RefundInd;
  [XmlIgnore]
  public bool RefundIndSpecified;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("TicketDesig", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class TicketDesig14 : TicketDesignatorType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDesignatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("TicketDesignatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class TicketDesignatorType14 {
  [XmlAttribute]
  public string Application;
  [XmlText]
  public string Value;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("BilateralTimeLimits", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class BilateralTimeLimits14 : BilateralTimeLimitsType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="BilateralTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("BilateralTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class BilateralTimeLimitsType14 {
  [XmlElement("BilateralTimeLimit")]
  public BilateralTimeLimitsTypeBilateralTimeLimit14[] BilateralTimeLimit;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class BilateralTimeLimitsTypeBilateralTimeLimit14 {
  public string Name;
  public string Description;
  [XmlAttribute]
  public System.DateTime DateTime;
  [XmlIgnore]
  public bool DateTimeSpecified;
  [XmlAttribute(DataType="date")]
  public System.DateTime ShortDate;
  [XmlIgnore]
  public bool ShortDateSpecified;
  [XmlAttribute]
  public System.DateTime Timestamp;
  [XmlIgnore]
  public bool TimestampSpecified;
  [XmlAttribute]
  public string Time;
  [XmlAttribute(DataType="token")]
  public string refs;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("DepositTimeLimit", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class DepositTimeLimit14 : DepositTimeLimitType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DepositTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("DepositTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class DepositTimeLimitType14 {
  [XmlAttribute(DataType="token")]
  public string refs;
  [XmlAttribute]
  public System.DateTime Timestamp;
  [XmlIgnore]
  public bool TimestampSpecified;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("InventoryGuaranteeTimeLimits", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class InventoryGuaranteeTimeLimits14 : CoreDateGrpType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CoreDateGrpType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("CoreDateGrpType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class CoreDateGrpType14 {
  [XmlAttribute]
  public System.DateTime DateTime;
  [XmlIgnore]
  public bool DateTimeSpecified;
  [XmlAttribute(DataType="date")]
  public System.DateTime ShortDate;
  [XmlIgnore]
  public bool ShortDateSpecified;
  [XmlAttribute]
  public System.DateTime Timestamp;
  [XmlIgnore]
  public bool TimestampSpecified;
  [XmlAttribute]
  public string Time;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("NamingTimeLimit", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class NamingTimeLimit14 : NamingTimeLimitType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="NamingTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("NamingTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class NamingTimeLimitType14 {
  [XmlAttribute(DataType="token")]
  public string refs;
  [XmlAttribute]
  public System.DateTime Timestamp;
  [XmlIgnore]
  public bool TimestampSpecified;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("PaymentTimeLimit", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class PaymentTimeLimit14 : PaymentTimeLimitType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("PaymentTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class PaymentTimeLimitType14 {
  [XmlAttribute(DataType="token")]
  public string refs;
  [XmlAttribute]
  public System.DateTime Timestamp;
  [XmlIgnore]
  public bool TimestampSpecified;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("PriceGuaranteeTimeLimits", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class PriceGuaranteeTimeLimits14 : PriceGuaranteeTimeLimitType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceGuaranteeTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("PriceGuaranteeTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class PriceGuaranteeTimeLimitType14 {
  [XmlAttribute(DataType="token")]
  public string refs;
  [XmlAttribute]
  public System.DateTime Timestamp;
  [XmlIgnore]
  public bool TimestampSpecified;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("TicketingTimeLimits", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class TicketingTimeLimits14 : TicketingTimeLimitType14 {
}
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("TicketingTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
public class TicketingTimeLimitType14 {
  [XmlAttribute(DataType="token")]
  public string refs;
  [XmlAttribute]
  public System.DateTime Timestamp;
  [XmlIgnore]
  public bool TimestampSpecified;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("PrimaryContact", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
public class PrimaryContact14 {
  public PrimaryContactName14 Name;
  [XmlElement("Contact")]
  public PrimaryContactContact14[] Contact;
}
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class PrimaryContactName14 {
  public PrimaryContactNameSurname14 Surname;
  [XmlElement("Given")]
  public PrimaryContactNameGiven14[] Given;
  [XmlElement("Middle")]
  public PrimaryContactNameMiddle14[] Middle;
  [XmlAttribute(DataType="token")]
  public string refs;
  [XmlAttribute(DataType="token")]
  public string ObjectMetaReferences;
}
}
