namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class PaymentProcessingSummary51 : PaymentProcessingSummaryType38 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class FlightNumber38 : FlightNumberWithSuffixType40 {
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=true)]
    public partial class FlightNumberWithSuffixType40 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightNumberWithSuffixTypeSuffix40 Suffix;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuffixSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForFeitAmounts", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class ForFeitAmounts38 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitFareAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTaxAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTotalAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowPenaltyInResidualFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowPenaltyInResidualTaxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowForfeitBSPExchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowResidualTaxesInADCTaxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowHigherTaxesInResidual;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class ForfeitAmounts38 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitFareAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTaxAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTotalAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowPenaltyInResidualFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowPenaltyInResidualTaxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowForfeitBSPExchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowResidualTaxesInADCTaxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowHigherTaxesInResidual;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class ForInfo42 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public PaymentProcessingSummary51 PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class GeoCoded38 {
        
        public Longitude38 Longitude;
        
        public Latitude38 Latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Radius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GeoCodedDistanceUnit37 DistanceUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class Longitude38 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LongitudeSign38 Sign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class Latitude38 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LatitudeSign38 Sign;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class HistoricalPricingInfo38 {
        
        [System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime38))]
        [System.Xml.Serialization.XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime38))]
        public object[] Items;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class HistoricalPricingInfoReservationDateTime38 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class HistoricalPricingInfoTicketedDateTime38 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class HistoricPricingDate38 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class HotelRating38 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelRatingRatingSystem38 RatingSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatingSystemSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class InfoGroup39 {
        
        [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
        public ForInfo42[] ForInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public Error40[] Error;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingData40[] MarketingData;
        
        public InfoGroupBackOffice78 BackOffice;
        
        public InfoGroupFeeGroup39 FeeGroup;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class MarketingData40 {
        
        public MarketingDataMediaContent120 MediaContent;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class MarketingDataMediaContent120 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataMediaContentImage80[] Images;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataMediaContentLink40[] MediaLinks;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class MarketingDataMediaContentImage80 {
        
        public MarketingDataMediaContentImageHeight40 Height;
        
        public MarketingDataMediaContentImageWidth40 Width;
        
        public string ImageData;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Symbology;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class MarketingDataMediaContentImageHeight40 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class MarketingDataMediaContentImageWidth40 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class MarketingDataMediaContentLink40 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class InfoGroupBackOffice78 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public InfoGroupBackOfficeService39[] Services;
        
        public string MerchTxnRef;
        
        public string ReceiptNo;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class InfoGroupBackOfficeService39 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef138[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType39 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer39 Offer;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class InfoGroupFeeGroup39 {
        
        public CurrencyCode38 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public InfoGroupFeeGroupFee39[] Fee;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class InfoGroupFeeGroupFee39 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        public string Description;
        
        public InfoGroupFeeGroupFeeTaxes39 Taxes;
        
        public string TravelerElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class InfoGroupFeeGroupFeeTaxes39 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public InfoGroupFeeGroupFeeTaxesTax39[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class InfoGroupFeeGroupFeeTaxesTax39 {
        
        public string Designator;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupFeeGroupFeeTaxesTaxRefundable39 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class OperatingCarrierDisclosure38 {
        
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber38 FlightNumber;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class POIDistance38 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public POIDistancePOIType38 POIType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string POIName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class Redemption40 {
        
        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public RedemptionRedeem38[] Redeem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRequired38 Required;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class RedemptionRedeem38 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef41[] TravelerIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemSegmentIDRef38[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("CurrencyConversion")]
        public RedemptionRedeemCurrencyConversion38[] CurrencyConversion;
        
        [System.Xml.Serialization.XmlElementAttribute("RequiredAmount")]
        public RedemptionRedeemRequiredAmount38[] RequiredAmount;
        
        public RedemptionRedeemRedemptionAmountCalc38 RedemptionAmountCalc;
        
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public RedemptionRedeemOffer76[] Offer;
        
        public RedemptionRedeemSlider38 Slider;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerIDRef", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=false)]
    public partial class TravelerIDRef41 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class RedemptionRedeemSegmentIDRef38 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemSegmentIDRefCabin38 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightOperator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class RedemptionRedeemCurrencyConversion38 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string From;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string To;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Rate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class RedemptionRedeemRequiredAmount38 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemRequiredAmountUnit38 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public partial class RedemptionRedeemRedemptionAmountCalc38 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRef38[] SegmentIDRef;
        
        public RedemptionRedeemRedemptionAmountCalcOperation76 Operation;
        
        public string Description;
    }
}
