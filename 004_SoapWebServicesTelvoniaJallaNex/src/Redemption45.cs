using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace SoapWebServices.Telvonia.JallaNex {
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	[System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/MileageRS", IsNullable=false)]
	public class Redemption45 {
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Redeem")]
		public RedemptionRedeem43[] Redeem;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public RedemptionRequired43 Required;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RequiredSpecified;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeem43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
		public TravelerIDRef46[] TravelerIDRef;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
		public RedemptionRedeemSegmentIDRef43[] SegmentIDRef;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("CurrencyConversion")]
		public RedemptionRedeemCurrencyConversion43[] CurrencyConversion;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("RequiredAmount")]
		public RedemptionRedeemRequiredAmount43[] RequiredAmount;
		/// <remarks/>
		public RedemptionRedeemRedemptionAmountCalc43 RedemptionAmountCalc;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Offer")]
		public RedemptionRedeemOffer86[] Offer;
		/// <remarks/>
		public RedemptionRedeemSlider43 Slider;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OfferID;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Program;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	[System.Xml.Serialization.XmlRootAttribute("TravelerIDRef", Namespace="http://eltatra.com/flx/MileageRS", IsNullable=false)]
	public class TravelerIDRef46 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RefType;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemSegmentIDRef43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ONPoint;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OFFPoint;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RefType;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ClassOfService;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public RedemptionRedeemSegmentIDRefCabin43 Cabin;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CabinSpecified;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FlightOperator;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FareBasisCode;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TicketDesignator;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BrandCode;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemCurrencyConversion43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string From;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string To;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Rate;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RateSpecified;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemRequiredAmount43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public RedemptionRedeemRequiredAmountUnit43 Unit;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemRedemptionAmountCalc43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
		public RedemptionRedeemRedemptionAmountCalcSegmentIDRef43[] SegmentIDRef;
		/// <remarks/>
		public RedemptionRedeemRedemptionAmountCalcOperation86 Operation;
		/// <remarks/>
		public string Description;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemRedemptionAmountCalcSegmentIDRef43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ONPoint;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OFFPoint;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RefType;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ClassOfService;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin43 Cabin;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CabinSpecified;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FlightOperator;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FareBasisCode;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TicketDesignator;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BrandCode;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemRedemptionAmountCalcOperation86 {
		/// <remarks/>
		public RedemptionRedeemRedemptionAmountCalcOperationAdjustment43 Adjustment;
		/// <remarks/>
		public string Designator;
		/// <remarks/>
		public string Reason;
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
		public string[] DescriptionDetails;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SequenceNumber;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DocumentNumber;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemRedemptionAmountCalcOperationAdjustment43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Input;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Result;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Percentage;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PercentageSpecified;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
		public string Value;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemOffer86 {
		/// <remarks/>
		public string OfferCodeID;
		/// <remarks/>
		public object Description;
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("Units", IsNullable=false)]
		public RedemptionRedeemOfferUnits43[] UnitControl;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemOfferUnits43 {
		/// <remarks/>
		public object InitialUnits;
		/// <remarks/>
		public object AvailableUnits;
		/// <remarks/>
		public object PendingUnits;
		/// <remarks/>
		public object UsedUnits;
		/// <remarks/>
		public RedemptionRedeemOfferUnitsDiscountLevel43 DiscountLevel;
		/// <remarks/>
		public string Threshold;
		/// <remarks/>
		public RedemptionRedeemOfferUnitsEventType43 EventType;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EventTypeSpecified;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public DateTime CreationDate;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CreationDateSpecified;
		/// <remarks/>
		public RedemptionRedeemOfferUnitsTravelDates43 TravelDates;
		/// <remarks/>
		public RedemptionRedeemOfferUnitsBookingDates43 BookingDates;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public RedemptionRedeemOfferUnitsDateControlled43 DateControlled;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateControlledSpecified;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OfferSubCode;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemOfferUnitsDiscountLevel43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public RedemptionRedeemOfferUnitsDiscountLevelType43 Type;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypeSpecified;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class RedemptionRedeemOfferUnitsTravelDatesEffectiveDate43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Time;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute(DataType="date")]
		public DateTime Value;
	}
}
