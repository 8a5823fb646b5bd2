using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.travelport;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("Remark", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class Remark4
{
	[XmlAttribute]
	public string Key;

	[XmlText]
	public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("SegmentRemark", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class SegmentRemark3
{
	[XmlAttribute]
	public string Key;

	[XmlText]
	public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("RefundRemark", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class RefundRemark3
{
	public string RemarkData;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("CommissionRemark", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class CommissionRemark3
{
	[XmlElement("PassengerTypeLevel", typeof(CommissionRemarkPassengerTypeLevel3))]
	[XmlElement("ProviderReservationLevel", typeof(CommissionRemarkProviderReservationLevel3))]
	public object[] Items;

	[XmlAttribute]
	public string Key;

	[XmlAttribute]
	public string ProviderReservationInfoRef;

	[XmlAttribute]
	public string ProviderCode;

	[XmlAttribute]
	public typeElementStatus3 ElStat;

	[XmlIgnore]
	public bool ElStatSpecified;

	[XmlAttribute]
	public bool KeyOverride;

	[XmlIgnore]
	public bool KeyOverrideSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
public class CommissionRemarkPassengerTypeLevel3
{
	[XmlAttribute]
	public string TravelerType;

	[XmlAttribute]
	public string Amount;

	[XmlAttribute]
	public string Percentage;

	[XmlAttribute]
	public string CommissionCap;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
public class CommissionRemarkProviderReservationLevel3
{
	[XmlAttribute]
	public string Amount;

	[XmlAttribute]
	public string Percentage;

	[XmlAttribute]
	public string CommissionCap;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("AccountingRemark", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class AccountingRemark3
{
	public string RemarkData;

	[XmlElement("BookingTravelerRef")]
	public string[] BookingTravelerRef;

	[XmlAttribute]
	public string Key;

	[XmlAttribute]
	public string Category;

	[XmlAttribute]
	public string TypeInGds;

	[XmlAttribute]
	public string ProviderReservationInfoRef;

	[XmlAttribute]
	public string ProviderCode;

	[XmlAttribute]
	[DefaultValue(false)]
	public bool UseProviderNativeMode;

	[XmlAttribute]
	public typeElementStatus3 ElStat;

	[XmlIgnore]
	public bool ElStatSpecified;

	[XmlAttribute]
	public bool KeyOverride;

	[XmlIgnore]
	public bool KeyOverrideSpecified;

	public AccountingRemark3()
	{
		UseProviderNativeMode = false;
	}
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("XMLRemark", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class XMLRemark3
{
	[XmlAttribute]
	public string Key;

	[XmlAttribute]
	public string Category;

	[XmlAttribute]
	public typeElementStatus3 ElStat;

	[XmlIgnore]
	public bool ElStatSpecified;

	[XmlAttribute]
	public bool KeyOverride;

	[XmlIgnore]
	public bool KeyOverrideSpecified;

	[XmlText]
	public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("HostToken", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class HostToken3
{
	[XmlAttribute]
	public string Host;

	[XmlAttribute]
	public string Key;

	[XmlAttribute]
	public typeElementStatus3 ElStat;

	[XmlIgnore]
	public bool ElStatSpecified;

	[XmlAttribute]
	public bool KeyOverride;

	[XmlIgnore]
	public bool KeyOverrideSpecified;

	[XmlText]
	public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("HostTokenList", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class HostTokenList4
{
	[XmlElement("HostToken")]
	public HostToken3[] HostToken;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("AccountCode", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class AccountCode3
{
	[XmlAttribute]
	public string Code;

	[XmlAttribute]
	public string ProviderCode;

	[XmlAttribute]
	public string SupplierCode;

	[XmlAttribute]
	public string Type;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("AirSearchParameters", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class AirSearchParameters3
{
	[XmlAttribute]
	public bool NoAdvancePurchase;

	[XmlIgnore]
	public bool NoAdvancePurchaseSpecified;

	[XmlAttribute]
	public bool RefundableFares;

	[XmlIgnore]
	public bool RefundableFaresSpecified;

	[XmlAttribute]
	public bool NonPenaltyFares;

	[XmlIgnore]
	public bool NonPenaltyFaresSpecified;

	[XmlAttribute]
	public bool UnRestrictedFares;

	[XmlIgnore]
	public bool UnRestrictedFaresSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("ActionStatus", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class ActionStatus3
{
	public Remark4 Remark;

	[XmlAttribute]
	public ActionStatusType3 Type;

	[XmlAttribute]
	public string TicketDate;

	[XmlAttribute]
	public string Key;

	[XmlAttribute]
	public string ProviderReservationInfoRef;

	[XmlAttribute]
	public string QueueCategory;

	[XmlAttribute]
	public string AirportCode;

	[XmlAttribute]
	public string ProviderCode;

	[XmlAttribute]
	public string SupplierCode;

	[XmlAttribute]
	public string PseudoCityCode;

	[XmlAttribute]
	public string AccountCode;

	[XmlAttribute]
	public typeElementStatus3 ElStat;

	[XmlIgnore]
	public bool ElStatSpecified;

	[XmlAttribute]
	public bool KeyOverride;

	[XmlIgnore]
	public bool KeyOverrideSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("Endorsement", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class Endorsement3
{
	[XmlAttribute]
	public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("Penalty", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class Penalty4
{
	[XmlAttribute]
	public bool CancelRefund;

	[XmlIgnore]
	public bool CancelRefundSpecified;

	[XmlAttribute]
	public bool NonRefundable;

	[XmlIgnore]
	public bool NonRefundableSpecified;

	[XmlAttribute]
	public bool NonExchangeable;

	[XmlIgnore]
	public bool NonExchangeableSpecified;

	[XmlAttribute]
	public bool CancelationPenalty;

	[XmlIgnore]
	public bool CancelationPenaltySpecified;

	[XmlAttribute]
	public bool ReissuePenalty;

	[XmlIgnore]
	public bool ReissuePenaltySpecified;

	[XmlAttribute]
	public bool NonReissuePenalty;

	[XmlIgnore]
	public bool NonReissuePenaltySpecified;

	[XmlAttribute]
	public bool TicketRefundPenalty;

	[XmlIgnore]
	public bool TicketRefundPenaltySpecified;

	[XmlAttribute]
	public bool ChargeApplicable;

	[XmlIgnore]
	public bool ChargeApplicableSpecified;

	[XmlAttribute]
	public bool ChargePortion;

	[XmlIgnore]
	public bool ChargePortionSpecified;

	[XmlAttribute]
	public string PenaltyAmount;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("Restriction", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class Restriction3
{
	[XmlAttribute]
	public string Operation;

	[XmlAttribute]
	public string Reason;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("ServiceData", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class ServiceData3
{
	[XmlArrayItem("SeatAttribute", IsNullable = false)]
	public SeatAttribute3[] SeatAttributes;

	public CabinClass3 CabinClass;

	[XmlElement("SSRRef")]
	public typeKeyBasedReference3[] SSRRef;

	[XmlAttribute]
	public string Data;

	[XmlAttribute]
	public string AirSegmentRef;

	[XmlAttribute]
	public string BookingTravelerRef;

	[XmlAttribute]
	[DefaultValue(false)]
	public bool StopOver;

	[XmlAttribute]
	public string TravelerType;

	[XmlAttribute]
	public string EMDSummaryRef;

	[XmlAttribute]
	public string EMDCouponRef;

	public ServiceData3()
	{
		StopOver = false;
	}
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("SeatAttribute", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class SeatAttribute3
{
	[XmlAttribute]
	public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("CabinClass", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class CabinClass3
{
	[XmlAttribute]
	public string Type;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "typeKeyBasedReference", Namespace = "http://www.travelport.com/schema/common_v37_0")]
public class typeKeyBasedReference3
{
	[XmlAttribute]
	public string Key;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("ServiceInfo", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class ServiceInfo3
{
	[XmlElement("Description")]
	public string[] Description;

	[XmlElement("MediaItem")]
	public MediaItem3[] MediaItem;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("MediaItem", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class MediaItem3
{
	[XmlAttribute]
	public string caption;

	[XmlAttribute(DataType = "nonNegativeInteger")]
	public string height;

	[XmlAttribute(DataType = "nonNegativeInteger")]
	public string width;

	[XmlAttribute]
	public string type;

	[XmlAttribute(DataType = "anyURI")]
	public string url;

	[XmlAttribute(DataType = "anyURI")]
	public string icon;

	[XmlAttribute]
	public string sizeCode;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("TravelerType", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class TravelerType3
{
	[XmlAttribute]
	public string Code;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("PaymentRef", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class PaymentRef4
{
	[XmlAttribute]
	public string Key;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("BookingTravelerRef", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class BookingTravelerRef3
{
	[XmlElement("LoyaltyCardRef")]
	public LoyaltyCardRef3[] LoyaltyCardRef;

	public DriversLicenseRef3 DriversLicenseRef;

	[XmlElement("DiscountCardRef")]
	public DiscountCardRef3[] DiscountCardRef;

	[XmlElement("PaymentRef")]
	public PaymentRef4[] PaymentRef;

	[XmlAttribute]
	public string Key;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("LoyaltyCardRef", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class LoyaltyCardRef3
{
	[XmlAttribute]
	public string Key;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("DriversLicenseRef", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class DriversLicenseRef3
{
	[XmlAttribute]
	public string Key;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("DiscountCardRef", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class DiscountCardRef3
{
	[XmlAttribute]
	public string Key;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("UnassociatedRemark", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class UnassociatedRemark3 : typeRemarkWithTravelerRef3
{
	[XmlAttribute]
	public string Key;

	[XmlAttribute]
	public typeElementStatus3 ElStat;

	[XmlIgnore]
	public bool ElStatSpecified;

	[XmlAttribute]
	public bool KeyOverride;

	[XmlIgnore]
	public bool KeyOverrideSpecified;
}

[Serializable]
[XmlInclude(typeof(typeAssociatedRemark3))]
[XmlInclude(typeof(typeAssociatedRemarkWithSegmentRef3))]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "typeRemarkWithTravelerRef", Namespace = "http://www.travelport.com/schema/common_v37_0")]
public class typeRemarkWithTravelerRef3
{
	public string RemarkData;

	[XmlElement("BookingTravelerRef")]
	public string[] BookingTravelerRef;

	[XmlAttribute]
	public string ProviderReservationInfoRef;

	[XmlAttribute]
	public string ProviderCode;
}

[Serializable]
[XmlInclude(typeof(typeAssociatedRemarkWithSegmentRef3))]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "typeAssociatedRemark", Namespace = "http://www.travelport.com/schema/common_v37_0")]
public class typeAssociatedRemark3 : typeRemarkWithTravelerRef3
{
	[XmlAttribute]
	public string Key;

	[XmlAttribute]
	public typeElementStatus3 ElStat;

	[XmlIgnore]
	public bool ElStatSpecified;

	[XmlAttribute]
	public bool KeyOverride;

	[XmlIgnore]
	public bool KeyOverrideSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "typeAssociatedRemarkWithSegmentRef", Namespace = "http://www.travelport.com/schema/common_v37_0")]
public class typeAssociatedRemarkWithSegmentRef3 : typeAssociatedRemark3
{
	[XmlAttribute]
	public string SegmentRef;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v37_0")]
[XmlRoot("CustomerID", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = false)]
public class CustomerID3 : typeRemark3
{
	[XmlAttribute]
	public string Key;
}
