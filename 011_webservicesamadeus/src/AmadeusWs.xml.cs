using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Models;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferIncentiveType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("OfferIncentiveType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class OfferIncentiveType12
{
    [System.Xml.Serialization.XmlElementAttribute("Incentive")]
    public OfferIncentiveTypeIncentive12[] Incentive;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class OfferIncentiveTypeIncentive12
{

    /// <remarks/>
    public string OfferCodeID;

    /// <remarks/>
    public OfferIncentiveTypeIncentiveExpirationDate12 ExpirationDate;

    /// <remarks/>
    public OfferIncentiveTypeIncentiveOfferSubCode12 OfferSubCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
    public string AvailableUnits;

    /// <remarks/>
    public OfferIncentiveTypeIncentiveDiscountLevel12 DiscountLevel;

    /// <remarks/>
    public AugmentationPoint12 AugmentationPoint;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferStatusType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("OfferStatusType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class OfferStatusType12
{

    /// <remarks/>
    public string Status;

    /// <remarks/>
    public AugmentationPoint12 AugmentationPoint;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("MediaMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MediaMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public string Application;

    /// <remarks/>
    public string Caption;

    /// <remarks/>
    public string Hint;

    /// <remarks/>
    public MediaMetadataTypeDimensions12 Dimensions;

    /// <remarks/>
    public MediaMetadataTypeMediaSource12 MediaSource;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItineraryMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ItineraryMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ItineraryMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public string ActionCode;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FlightMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FlightMetadataType22 : MetadataObjectBaseType12
{

    /// <remarks/>
    public string ActionCode;

    /// <remarks/>
    public string BindingKey;

    /// <remarks/>
    public string FlightStatus;

    /// <remarks/>
    public Frequency12 Frequency;

    /// <remarks/>
    public string InstantPurchase;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Meal", IsNullable = false)]
    public string[] Meals;

    /// <remarks/>
    public OnTimePerformance12 OnTimePerformance;

    /// <remarks/>
    public Remarks12 Remarks;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DisclosureMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("DisclosureMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DisclosureMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public System.DateTime Timestamp;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimestampSpecified;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DirectionsMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("DirectionsMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DirectionsMetadataType12 : MetadataObjectBaseType12
{
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageQueryMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("BaggageQueryMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaggageQueryMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public string TicketIssuePlace;

    /// <remarks/>
    public string TicketIssueCountry;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
    public string PassengerCount;

    /// <remarks/>
    public CurrencyAmountOptType12 TotalPrice;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageDisclosureMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaggageDisclosureMetadataType12 : MetadataObjectBaseType12
{
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageDetailMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("BaggageDetailMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaggageDetailMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public Attributes12 Attributes;

    /// <remarks/>
    public BaggageDetailMetadataTypeFareTariff12 FareTariff;

    /// <remarks/>
    public string FareRule;

    /// <remarks/>
    public string FareCat;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageCheckedMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("BaggageCheckedMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaggageCheckedMetadataType12 : MetadataObjectBaseType12
{
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageCarryOnMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("BaggageCarryOnMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaggageCarryOnMetadataType12 : MetadataObjectBaseType12
{
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ZoneMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ZoneMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ZoneMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public Position12 Position;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "StateProvMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("StateProvMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class StateProvMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public Position12 Position;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "RuleMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("RuleMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class RuleMetadataType22 : MetadataObjectBaseType12
{

    /// <remarks/>
    public RuleMetadataTypeRuleID12 RuleID;

    /// <remarks/>
    public string Name;

    /// <remarks/>
    public RuleMetadataTypeStatus12 Status;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable = false)]
    public RuleMetadataTypeValue12[] Values;

    /// <remarks/>
    public Remarks12 Remarks;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PriceMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("PriceMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PriceMetadataType12 : MetadataObjectBaseType12
{
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PenaltyMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("PenaltyMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PenaltyMetadataType12 : MetadataObjectBaseType12
{
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentFormMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("PaymentFormMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PaymentFormMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public string CustomerFileReference;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
    public string ExtendedPaymentCode;

    /// <remarks/>
    public string Text;

    /// <remarks/>
    public string CorporateContractCode;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "LanguageMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("LanguageMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class LanguageMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public string Application;

    /// <remarks/>
    public string Code_ISO;

    /// <remarks/>
    public string Code_NLS;

    /// <remarks/>
    public string Name;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EquivalentID_MetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("EquivalentID_MetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EquivalentID_MetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EquivID")]
    public EquivalentID_MetadataTypeEquivID12[] EquivID;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EquivalentID_MetadataTypeEquivID12
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string EquivalentID_Key;

    /// <remarks/>
    public string ID_Value;

    /// <remarks/>
    public string Owner;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string metarefs;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string MetadataKey;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DescriptionMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("DescriptionMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DescriptionMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public string Application;

    /// <remarks/>
    public string Topic;

    /// <remarks/>
    public string Hint;

    /// <remarks/>
    public string Copyright;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
    public string Sequence;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("CurrencyMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CurrencyMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public string Application;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string Decimals;

    /// <remarks/>
    public string Name;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("CountryMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CountryMetadataType12 : MetadataObjectBaseType12
{

    /// <remarks/>
    public string ICAO_Code;

    /// <remarks/>
    public string Name;

    /// <remarks/>
    public Position12 Position;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ContentMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ContentMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ContentMetadataType12 : MetadataObjectBaseType12
{
}
