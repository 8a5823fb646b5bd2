using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "GroupFarePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("GroupFarePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class GroupFarePreferencesType12
{
    
    [System.Xml.Serialization.XmlElementAttribute("GroupFare")]
    public GroupFarePreferencesTypeGroupFare12[] GroupFare;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("Preference", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class Preference12
{
    
    public AirlinePreferences12 AirlinePreferences;
    
    public AlliancePreferences12 AlliancePreferences;
    
    public FarePreferences12 FarePreferences;
    
    public FlightPreferences12 FlightPreferences;
    
    public PricingMethodPreference12 PricingMethodPreference;
    
    public SegMaxTimePreferences12 SegMaxTimePreferences;
    
    public ServicePricingOnlyPreference12 ServicePricingOnlyPreference;
    
    public TransferPreferences12 TransferPreferences;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("PricingMethodPreference", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class PricingMethodPreference12 : BestPricingPreferencesType12
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BestPricingPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("BestPricingPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class BestPricingPreferencesType12
{
    
    public BestPricingPreferencesTypeBestPricingOption7 BestPricingOption;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("SegMaxTimePreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class SegMaxTimePreferences12 : FltSegmentMaxTimePreferencesType12
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FltSegmentMaxTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FltSegmentMaxTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class FltSegmentMaxTimePreferencesType12
{
    
    public FltSegmentMaxTimePreferencesTypeMaxFlightTime12 MaxFlightTime;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesLevel;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesContext;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ServicePricingOnlyPreference", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class ServicePricingOnlyPreference12
{
    
    public bool ServicePricingOnlyInd;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("TransferPreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class TransferPreferences12 : TransferPreferencesType12
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransferPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("TransferPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class TransferPreferencesType12
{
    
    public TransferPreferencesTypeConnection24 Connection;
    
    public TransferPreferencesTypePricing12 Pricing;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
public class TransferPreferencesTypeConnection24
{
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable = false)]
    public TransferPreferencesTypeConnectionCode12[] Codes;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
    public string MaxNumber;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
    public string MaxTime;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
    public string MinTime;
    
    public TransferPreferencesTypeConnectionInterline12 Interline;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
public class TransferPreferencesTypeConnectionCode12
{
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesLevel;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesContext;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
public class TransferPreferencesTypeConnectionInterline12
{
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesLevel;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesContext;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("TripTime", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class TripTime12 : TravelTimePreferencesType12
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class TravelTimePreferencesType12
{
    
    public decimal TimeAmount;
    
    public string Application;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesLevel;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesContext;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "duration")]
    public string UOM;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("TripDistance", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class TripDistance12 : TravelDistancePreferencesType12
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelDistancePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelDistancePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class TravelDistancePreferencesType12
{
    
    public decimal DistanceAmount;
    
    public string Application;
    
    public string UOM;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesLevel;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PreferencesContext;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("GeoSpecCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class GeoSpecCode12
{
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public GeoSpecCodeGeoSpecCodeType7 GeoSpecCodeType;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ImageID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class ImageID12
{
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Owner;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MediaDimensionFormat;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("OrderListParameters", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class OrderListParameters12 : OrderListParamsType12
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderListParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("OrderListParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class OrderListParamsType12
{
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
    public NoticesNotice12[] Notices;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string references;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ReshopParameters", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class ReshopParameters12 : ItinReshopParamsType22
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItinReshopParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ItinReshopParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class ItinReshopParamsType22
{
    
    public ItinReshopParamsTypeAlerts12 Alerts;
    
    public ItinReshopParamsTypeNotices12 Notices;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable = false)]
    public CurrCode12[] CurrCodes;
    
    public string Reason;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
public class ItinReshopParamsTypeNoticesPricingParameters12
{
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AutoExchRequestInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AutoExchRequestIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IncludeAwardRequestInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludeAwardRequestIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AwardOnlyRequestInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AwardOnlyRequestIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SimpleRequestInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SimpleRequestIndSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "NoticeBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("NoticeBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class NoticeBaseType12
{
    
    public LocalizationNoticeType22 Localization;
    
    public InfoPolicyNoticeType12 InfoPolicies;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "InfoPolicyNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("InfoPolicyNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class InfoPolicyNoticeType12
{
    
    [System.Xml.Serialization.XmlElementAttribute("Policy")]
    public InfoPolicyNoticeTypePolicy12[] Policy;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PolicyDefinedInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PolicyDefinedIndSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
public class AMA_TravelSeatAvailabilityRS {
    
    public IATA_PayloadStandardAttributesType12 PayloadAttributes;
    
    [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(ErrorType9))]
    [System.Xml.Serialization.XmlElementAttribute("Response", typeof(ResponseType4))]
    public object[] Items;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "IATA_PayloadStandardAttributesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("IATA_PayloadStandardAttributesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class IATA_PayloadStandardAttributesType12 {
    
    public string EchoTokenText;
    
    public DateTimeType5 Timestamp;
    
    public decimal Version;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TrxID;
    
    public decimal SeqNumber;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeqNumberSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DateTimeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("DateTimeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class DateTimeType5 {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string TimeZoneCode;

    [System.Xml.Serialization.XmlTextAttribute()]
    public System.DateTime Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ErrorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ErrorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
public class ErrorType9 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string Code;
    
    public string DescText;
    
    public string LanaguageCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string OwnerName;
    
    public string StatusText;
    
    public string TagText;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TypeCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
    public string URL;
}
