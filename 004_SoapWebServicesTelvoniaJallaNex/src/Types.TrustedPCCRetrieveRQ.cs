namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GeoCoded103 {
        
        public Longitude103 Longitude;

        public Latitude103 Latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Radius;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GeoCodedDistanceUnit102 DistanceUnit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Longitude103 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LongitudeSign103 Sign;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Latitude103 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LatitudeSign103 Sign;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HistoricalPricingInfo103 {
        
        [System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime103))]
        [System.Xml.Serialization.XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime103))]
        public object[] Items;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HistoricalPricingInfoReservationDateTime103 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HistoricalPricingInfoTicketedDateTime103 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HistoricPricingDate103 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HotelRating103 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelRatingRatingSystem103 RatingSystem;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatingSystemSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Identification104 {
        
        public IdentificationRequestorInfo104 RequestorInfo;

        [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
        public IdentificationAggregatorInfo104[] AggregatorInfo;

        public IdentificationExternalAuthenticationData103 ExternalAuthenticationData;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificationRequestorInfo104 {
        
        public IdentificationRequestorInfoUserInfo104 UserInfo;

        public IdentificationRequestorInfoAccountInfo104 AccountInfo;

        public IdentificationRequestorInfoSourceInfo104 SourceInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorIATA;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorTIDS;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportingAgency;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocStock;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorPW;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorType;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificationRequestorInfoUserInfo104 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserRole;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserPW;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DutyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignOn;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LNIATA;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DepartmentCode;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Department;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificationRequestorInfoAccountInfoAccountUserInfo104 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountUserID;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentificationAggregatorInfo104 {
        
        public IdentificationAggregatorInfoSourceInfo104 SourceInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorPW;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorType;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfoGroup112 {
        
        [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
        public ForInfo113[] ForInfo;

        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public Error111[] Error;

        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingData104[] MarketingData;

        public InfoGroupBackOffice206 BackOffice;

        public InfoGroupFeeGroup103 FeeGroup;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingData104 {
        
        public MarketingDataMediaContent312 MediaContent;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Message;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataMediaContent312 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataMediaContentImage208[] Images;

        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataMediaContentLink104[] MediaLinks;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataMediaContentImage208 {
        
        public MarketingDataMediaContentImageHeight104 Height;

        public MarketingDataMediaContentImageWidth104 Width;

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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataMediaContentImageHeight104 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataMediaContentImageWidth104 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataMediaContentLink104 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfoGroupBackOffice206 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public InfoGroupBackOfficeService103[] Services;

        public string MerchTxnRef;

        public string ReceiptNo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfoGroupBackOfficeService103 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef1104[] SegmentIDRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType103 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer103 Offer;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfoGroupFeeGroupFee103 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;

        public string Description;

        public InfoGroupFeeGroupFeeTaxes103 Taxes;

        public string TravelerElementNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfoGroupFeeGroupFeeTaxes103 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public InfoGroupFeeGroupFeeTaxesTax103[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfoGroupFeeGroupFeeTaxesTax103 {
        
        public string Designator;

        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupFeeGroupFeeTaxesTaxRefundable103 Refundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OperatingCarrierDisclosure103 {
        
        public string AirlineCode;

        public string AirlineName;

        public FlightNumber103 FlightNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class POIDistance103 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public POIDistancePOIType103 POIType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string POIName;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Redemption105 {
        
        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public RedemptionRedeem103[] Redeem;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRequired103 Required;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RedemptionRedeem103 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef105[] TravelerIDRef;

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemSegmentIDRef103[] SegmentIDRef;

        [System.Xml.Serialization.XmlElementAttribute("CurrencyConversion")]
        public RedemptionRedeemCurrencyConversion103[] CurrencyConversion;

        [System.Xml.Serialization.XmlElementAttribute("RequiredAmount")]
        public RedemptionRedeemRequiredAmount103[] RequiredAmount;

        public RedemptionRedeemRedemptionAmountCalc103 RedemptionAmountCalc;

        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public RedemptionRedeemOffer206[] Offer;

        public RedemptionRedeemSlider103 Slider;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerIDRef", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelerIDRef105 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RedemptionRedeemSegmentIDRef103 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemSegmentIDRefCabin103 Cabin;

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
}
