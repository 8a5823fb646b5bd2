using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.JallaNex
{
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class GeoCoded22
	{
		
		public Longitude22 Longitude;
		
		public Latitude22 Latitude;
		
		[XmlAttributeAttribute()]
		public ulong Radius;
		[XmlIgnoreAttribute()]
		public bool RadiusSpecified;
		
		[XmlAttributeAttribute()]
		public GeoCodedDistanceUnit22 DistanceUnit;
		[XmlIgnoreAttribute()]
		public bool DistanceUnitSpecified;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class Longitude22
	{
		
		[XmlAttributeAttribute()]
		public LongitudeSign22 Sign;
		[XmlIgnoreAttribute()]
		public bool SignSpecified;
		
		[XmlTextAttribute()]
		public decimal Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class Latitude22
	{
		
		[XmlAttributeAttribute()]
		public LatitudeSign22 Sign;
		[XmlIgnoreAttribute()]
		public bool SignSpecified;
		
		[XmlTextAttribute()]
		public decimal Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class HistoricalPricingInfo22
	{
		
		[XmlElementAttribute("RecordLocator", typeof(string))]
		[XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime22))]
		[XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime22))]
		public object[] Items;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class HistoricalPricingInfoReservationDateTime22
	{
		
		[XmlElementAttribute(DataType="date")]
		public DateTime Date;
		
		public string Time;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class HistoricalPricingInfoTicketedDateTime22
	{
		
		[XmlElementAttribute(DataType="date")]
		public DateTime Date;
		
		public string Time;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class HistoricPricingDate22
	{
		
		[XmlElementAttribute(DataType="date")]
		public DateTime Date;
		
		public string Time;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class HotelRating22
	{
		
		[XmlAttributeAttribute()]
		public HotelRatingRatingSystem22 RatingSystem;
		[XmlIgnoreAttribute()]
		public bool RatingSystemSpecified;
		
		[XmlTextAttribute()]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class InfoGroup23
	{
		
		[XmlElementAttribute("ForInfo")]
		public ForInfo25[] ForInfo;
		
		[XmlElementAttribute("Error")]
		public Error23[] Error;
		
		[XmlElementAttribute("MarketingData")]
		public MarketingData23[] MarketingData;
		
		public InfoGroupBackOffice46 BackOffice;
		
		public InfoGroupFeeGroup23 FeeGroup;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class MarketingData23
	{
		
		public MarketingDataMediaContent69 MediaContent;
		
		[XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
		public string[] Message;
		
		[XmlAttributeAttribute()]
		public string Source;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class MarketingDataMediaContent69
	{
		
		[XmlArrayItemAttribute("Image", IsNullable=false)]
		public MarketingDataMediaContentImage46[] Images;
		
		[XmlArrayItemAttribute("Link", IsNullable=false)]
		public MarketingDataMediaContentLink23[] MediaLinks;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class MarketingDataMediaContentImage46
	{
		
		public MarketingDataMediaContentImageHeight23 Height;
		
		public MarketingDataMediaContentImageWidth23 Width;
		
		public string ImageData;
		
		[XmlArrayItemAttribute("Text", IsNullable=false)]
		public string[] ImageText;
		
		[XmlAttributeAttribute()]
		public string ImageID;
		
		[XmlAttributeAttribute()]
		public string Caption;
		
		[XmlAttributeAttribute()]
		public string Symbology;
		
		[XmlAttributeAttribute()]
		public string Encoding;
		
		[XmlAttributeAttribute()]
		public string Format;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class MarketingDataMediaContentImageHeight23
	{
		
		[XmlAttributeAttribute()]
		public string Unit;
		
		[XmlTextAttribute()]
		public int Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class MarketingDataMediaContentImageWidth23
	{
		
		[XmlAttributeAttribute()]
		public string Unit;
		
		[XmlTextAttribute()]
		public int Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class MarketingDataMediaContentLink23
	{
		
		[XmlAttributeAttribute()]
		public string LinkID;
		
		[XmlAttributeAttribute()]
		public string Caption;
		
		[XmlAttributeAttribute()]
		public string Type;
		
		[XmlTextAttribute(DataType="anyURI")]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class InfoGroupBackOffice46
	{
		
		[XmlArrayItemAttribute("Service", IsNullable=false)]
		public InfoGroupBackOfficeService23[] Services;
		
		public string MerchTxnRef;
		
		public string ReceiptNo;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class InfoGroupBackOfficeService23
	{
		
		[XmlElementAttribute("SegmentIDRef")]
		public SegmentIDRef122[] SegmentIDRef;
		
		[XmlAttributeAttribute()]
		public InfoGroupBackOfficeServiceType23 Type;
		[XmlIgnoreAttribute()]
		public bool TypeSpecified;
		
		[XmlAttributeAttribute()]
		public string Text;
		
		[XmlAttributeAttribute()]
		public InfoGroupBackOfficeServiceOffer23 Offer;
		[XmlIgnoreAttribute()]
		public bool OfferSpecified;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class InfoGroupFeeGroup23
	{
		
		public CurrencyCode22 CurrencyCode;
		
		[XmlElementAttribute("Fee")]
		public InfoGroupFeeGroupFee23[] Fee;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class InfoGroupFeeGroupFee23
	{
		
		[XmlElementAttribute(DataType="integer")]
		public string Amount;
		
		public string Description;
		
		public InfoGroupFeeGroupFeeTaxes23 Taxes;
		
		public string TravelerElementNumber;
		
		[XmlAttributeAttribute()]
		public string ServiceCode;
		
		[XmlAttributeAttribute()]
		public string SubCode;
		
		[XmlAttributeAttribute()]
		public string Refundable;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class InfoGroupFeeGroupFeeTaxes23
	{
		
		[XmlElementAttribute("Tax")]
		public InfoGroupFeeGroupFeeTaxesTax23[] Tax;
		
		[XmlAttributeAttribute(DataType="integer")]
		public string Amount;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class InfoGroupFeeGroupFeeTaxesTax23
	{
		
		public string Designator;
		
		public string Description;
		
		[XmlAttributeAttribute(DataType="integer")]
		public string Amount;
		
		[XmlAttributeAttribute()]
		public InfoGroupFeeGroupFeeTaxesTaxRefundable23 Refundable;
		[XmlIgnoreAttribute()]
		public bool RefundableSpecified;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class OperatingCarrierDisclosure22
	{
		
		public string AirlineCode;
		
		public string AirlineName;
		
		public FlightNumber22 FlightNumber;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class POIDistance22
	{
		
		[XmlAttributeAttribute()]
		public POIDistancePOIType22 POIType;
		
		[XmlAttributeAttribute()]
		public string POIName;
		
		[XmlTextAttribute()]
		public decimal Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class Redemption24
	{
		
		[XmlElementAttribute("Redeem")]
		public RedemptionRedeem22[] Redeem;
		
		[XmlAttributeAttribute()]
		public RedemptionRequired22 Required;
		[XmlIgnoreAttribute()]
		public bool RequiredSpecified;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeem22
	{
		
		[XmlElementAttribute("TravelerIDRef")]
		public TravelerIDRef25[] TravelerIDRef;
		
		[XmlElementAttribute("SegmentIDRef")]
		public RedemptionRedeemSegmentIDRef22[] SegmentIDRef;
		
		[XmlElementAttribute("CurrencyConversion")]
		public RedemptionRedeemCurrencyConversion22[] CurrencyConversion;
		
		[XmlElementAttribute("RequiredAmount")]
		public RedemptionRedeemRequiredAmount22[] RequiredAmount;
		
		public RedemptionRedeemRedemptionAmountCalc22 RedemptionAmountCalc;
		
		[XmlElementAttribute("Offer")]
		public RedemptionRedeemOffer44[] Offer;
		
		public RedemptionRedeemSlider22 Slider;
		
		[XmlAttributeAttribute()]
		public string OfferID;
		
		[XmlAttributeAttribute()]
		public string Program;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlRootAttribute("TravelerIDRef", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class TravelerIDRef25
	{
		
		[XmlAttributeAttribute()]
		public string RefType;
		
		[XmlTextAttribute()]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemSegmentIDRef22
	{
		
		[XmlAttributeAttribute()]
		public string ONPoint;
		
		[XmlAttributeAttribute()]
		public string OFFPoint;
		
		[XmlAttributeAttribute()]
		public string RefType;
		
		[XmlAttributeAttribute()]
		public string ClassOfService;
		
		[XmlAttributeAttribute()]
		public RedemptionRedeemSegmentIDRefCabin22 Cabin;
		[XmlIgnoreAttribute()]
		public bool CabinSpecified;
		
		[XmlAttributeAttribute()]
		public string FlightOperator;
		
		[XmlAttributeAttribute()]
		public string FareBasisCode;
		
		[XmlAttributeAttribute()]
		public string TicketDesignator;
		
		[XmlAttributeAttribute()]
		public string BrandCode;
		
		[XmlTextAttribute()]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemCurrencyConversion22
	{
		
		[XmlAttributeAttribute()]
		public string From;
		
		[XmlAttributeAttribute()]
		public string To;
		
		[XmlAttributeAttribute()]
		public decimal Rate;
		[XmlIgnoreAttribute()]
		public bool RateSpecified;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemRequiredAmount22
	{
		
		[XmlAttributeAttribute()]
		public RedemptionRedeemRequiredAmountUnit22 Unit;
		
		[XmlTextAttribute()]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemRedemptionAmountCalc22
	{
		
		[XmlElementAttribute("SegmentIDRef")]
		public RedemptionRedeemRedemptionAmountCalcSegmentIDRef22[] SegmentIDRef;
		
		public RedemptionRedeemRedemptionAmountCalcOperation44 Operation;
		
		public string Description;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemRedemptionAmountCalcSegmentIDRef22
	{
		
		[XmlAttributeAttribute()]
		public string ONPoint;
		
		[XmlAttributeAttribute()]
		public string OFFPoint;
		
		[XmlAttributeAttribute()]
		public string RefType;
		
		[XmlAttributeAttribute()]
		public string ClassOfService;
		
		[XmlAttributeAttribute()]
		public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin22 Cabin;
		[XmlIgnoreAttribute()]
		public bool CabinSpecified;
		
		[XmlAttributeAttribute()]
		public string FlightOperator;
		
		[XmlAttributeAttribute()]
		public string FareBasisCode;
		
		[XmlAttributeAttribute()]
		public string TicketDesignator;
		
		[XmlAttributeAttribute()]
		public string BrandCode;
		
		[XmlTextAttribute()]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemRedemptionAmountCalcOperation44
	{
		
		public RedemptionRedeemRedemptionAmountCalcOperationAdjustment22 Adjustment;
		
		public string Designator;
		
		public string Reason;
		
		[XmlArrayItemAttribute("Text", IsNullable=false)]
		public string[] DescriptionDetails;
		
		[XmlAttributeAttribute()]
		public string SequenceNumber;
		
		[XmlAttributeAttribute()]
		public string DocumentNumber;
		
		[XmlAttributeAttribute()]
		public string Type;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemRedemptionAmountCalcOperationAdjustment22
	{
		
		[XmlAttributeAttribute()]
		public string Input;
		
		[XmlAttributeAttribute()]
		public string Result;
		
		[XmlAttributeAttribute()]
		public decimal Percentage;
		[XmlIgnoreAttribute()]
		public bool PercentageSpecified;
		
		[XmlTextAttribute(DataType="integer")]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemOffer44
	{
		
		public string OfferCodeID;
		
		public object Description;
		
		[XmlArrayItemAttribute("Units", IsNullable=false)]
		public RedemptionRedeemOfferUnits22[] UnitControl;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemOfferUnits22
	{
		
		public object InitialUnits;

		public object AvailableUnits;

		public object PendingUnits;

		public object UsedUnits;
		
		public RedemptionRedeemOfferUnitsDiscountLevel22 DiscountLevel;
		
		public string Threshold;
		
		public RedemptionRedeemOfferUnitsEventType22 EventType;
		[XmlIgnoreAttribute()]
		public bool EventTypeSpecified;
		
		[XmlElementAttribute(DataType="date")]
		public DateTime CreationDate;
		[XmlIgnoreAttribute()]
		public bool CreationDateSpecified;
		
		public RedemptionRedeemOfferUnitsTravelDates22 TravelDates;
		
		public RedemptionRedeemOfferUnitsBookingDates22 BookingDates;
		
		[XmlAttributeAttribute()]
		public RedemptionRedeemOfferUnitsDateControlled22 DateControlled;
		[XmlIgnoreAttribute()]
		public bool DateControlledSpecified;
		
		[XmlAttributeAttribute()]
		public string OfferSubCode;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public class RedemptionRedeemOfferUnitsDiscountLevel22
	{
		
		[XmlAttributeAttribute()]
		public RedemptionRedeemOfferUnitsDiscountLevelType22 Type;
		[XmlIgnoreAttribute()]
		public bool TypeSpecified;
		
		[XmlTextAttribute()]
		public string Value;
	}
}
