using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
  [Serializable]
  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="PassengerMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [XmlRootAttribute("PassengerMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class PassengerMetadataType13 : MetadataObjectBaseType13 {
    
    public PassengerMetadataTypeNameDetail13 NameDetail;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  public class PassengerMetadataTypeNameDetail13 {
    
    [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
    public string[] GivenNamePrefix;
    
    [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
    public string[] TitleSuffix;
    
    public string SurnamePrefix;
    
    [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
    public string[] SurnameSuffix;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatMapMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class SeatMapMetadataType13 : MetadataObjectBaseType13 {
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("SeatMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class SeatMetadataType13 : MetadataObjectBaseType13 {
    
    public string SeatStatus;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTermsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("OfferTermsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class OfferTermsMetadataType13 : MetadataObjectBaseType13 {
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferInstructionMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("OfferInstructionMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class OfferInstructionMetadataType13 : MetadataObjectBaseType13 {
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("OfferItemMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class OfferItemMetadataType23 : MetadataObjectBaseType13 {
    
    public OfferItemMetadataTypeATPCO13 ATPCO;
    
    public OfferItemMetadataTypeIncentives13 Incentives;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable=false)]
    public OfferItemMetadataTypeMatch13[] Matches;
    
    public OfferItemMetadataTypeTerms13 Terms;
    
    public OfferItemMetadataTypeTimeLimits13 TimeLimits;
    
    public OfferItemMetadataTypeRule13 Rule;
    
    public OfferStatusType13 Status;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("OfferIncentiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class OfferIncentiveType13 {
    
    [System.Xml.Serialization.XmlElementAttribute("Incentive")]
    public OfferIncentiveTypeIncentive13[] Incentive;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  public class OfferIncentiveTypeIncentive13 {
    
    public string OfferCodeID;
    
    public OfferIncentiveTypeIncentiveExpirationDate13 ExpirationDate;
    
    public OfferIncentiveTypeIncentiveOfferSubCode13 OfferSubCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string AvailableUnits;
    
    public OfferIncentiveTypeIncentiveDiscountLevel13 DiscountLevel;
    
    public AugmentationPoint13 AugmentationPoint;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("OfferStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class OfferStatusType13 {
    
    public string Status;
    
    public AugmentationPoint13 AugmentationPoint;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("MediaMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class MediaMetadataType13 : MetadataObjectBaseType13 {
    
    public string Application;
    
    public string Caption;
    
    public string Hint;
    
    public MediaMetadataTypeDimensions13 Dimensions;
    
    public MediaMetadataTypeMediaSource13 MediaSource;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("ItineraryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class ItineraryMetadataType13 : MetadataObjectBaseType13 {
    
    public string ActionCode;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("FlightMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class FlightMetadataType23 : MetadataObjectBaseType13 {
    
    public string ActionCode;
    
    public string BindingKey;
    
    public string FlightStatus;
    
    public Frequency13 Frequency;
    
    public string InstantPurchase;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Meal", IsNullable=false)]
    public string[] Meals;
    
    public OnTimePerformance13 OnTimePerformance;
    
    public Remarks13 Remarks;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("DisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class DisclosureMetadataType13 : MetadataObjectBaseType13 {
    
    public System.DateTime Timestamp;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimestampSpecified;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectionsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("DirectionsMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class DirectionsMetadataType13 : MetadataObjectBaseType13 {
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageQueryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("BaggageQueryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class BaggageQueryMetadataType13 : MetadataObjectBaseType13 {
    
    public string TicketIssuePlace;
    
    public string TicketIssueCountry;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string PassengerCount;
    
    public CurrencyAmountOptType13 TotalPrice;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class BaggageDisclosureMetadataType13 : MetadataObjectBaseType13 {
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDetailMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("BaggageDetailMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class BaggageDetailMetadataType13 : MetadataObjectBaseType13 {
    
    public Attributes13 Attributes;
    
    public BaggageDetailMetadataTypeFareTariff13 FareTariff;
    
    public string FareRule;
    
    public string FareCat;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCheckedMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("BaggageCheckedMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class BaggageCheckedMetadataType13 : MetadataObjectBaseType13 {
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCarryOnMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("BaggageCarryOnMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class BaggageCarryOnMetadataType13 : MetadataObjectBaseType13 {
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZoneMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("ZoneMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class ZoneMetadataType13 : MetadataObjectBaseType13 {
    
    public Position13 Position;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
  [System.Xml.Serialization.XmlRootAttribute("StateProvMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
  public class StateProvMetadataType13 : MetadataObjectBaseType13 {
    
    public Position13 Position;
  }
}
