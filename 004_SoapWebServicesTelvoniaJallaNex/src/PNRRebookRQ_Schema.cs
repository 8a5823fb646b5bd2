namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Control55 {
        
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GUILabel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MouseOverText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Width;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SameLine;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Pattern;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinChar;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxChar;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class CustomRequest110 {
        
        public string DialogTitle;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public CustomRequestText55[] Instructions;
        
        [System.Xml.Serialization.XmlElementAttribute("Control")]
        public Control55[] Control;
        
        [System.Xml.Serialization.XmlElementAttribute("Button")]
        public CustomRequestButton55[] Button;
        
        public MessageStructure55 OrigMsg;
        
        public MessageStructure55 Reference;
        
        public string CancelRefKey;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class CustomRequestText55 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class CustomRequestButton55 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ButtonLabel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Validate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MouseOverText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Width;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=true)]
    public partial class MessageStructure55 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomResponse", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class CustomResponse55 {
        
        [System.Xml.Serialization.XmlElementAttribute("Response")]
        public Response55[] Response;
        
        public CustomResponseButton55 Button;
        
        public MessageStructure55 Reference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Response", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Response55 {
        
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class CustomResponseButton55 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Derivation", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Derivation55 : DerivationType55 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Diagnostics57 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Error63 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public CustomRequest110 CustomRequest;
        
        public PaymentProcessingSummary66 PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ErrorType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentIDRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class PaymentProcessingSummary66 : PaymentProcessingSummaryType55 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForFeitAmounts", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class ForFeitAmounts55 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class ForfeitAmounts55 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class ForInfo65 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public PaymentProcessingSummary66 PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class GeoCoded55 {
        
        public Longitude55 Longitude;
        
        public Latitude55 Latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Radius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GeoCodedDistanceUnit54 DistanceUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Longitude55 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LongitudeSign55 Sign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Latitude55 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LatitudeSign55 Sign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class HistoricalPricingInfo55 {
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(string), ElementName="RecordLocator")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(HistoricalPricingInfoReservationDateTime55), ElementName="ReservationDateTime")]
        [System.Xml.Serialization.XmlElementAttribute(typeof(HistoricalPricingInfoTicketedDateTime55), ElementName="TicketedDateTime")]
        public object[] Items;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class HistoricalPricingInfoReservationDateTime55 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class HistoricalPricingInfoTicketedDateTime55 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class HistoricPricingDate55 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class HotelRating55 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelRatingRatingSystem55 RatingSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatingSystemSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class InfoGroup62 {
        
        [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
        public ForInfo65[] ForInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public Error63[] Error;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingData56[] MarketingData;
        
        public InfoGroupBackOffice110 BackOffice;
        
        public InfoGroupFeeGroup55 FeeGroup;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class MarketingData56 {
        
        public MarketingDataMediaContent168 MediaContent;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class MarketingDataMediaContent168 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataMediaContentImage112[] Images;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataMediaContentLink56[] MediaLinks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class MarketingDataMediaContentImage112 {
        
        public MarketingDataMediaContentImageHeight56 Height;
        
        public MarketingDataMediaContentImageWidth56 Width;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class MarketingDataMediaContentImageHeight56 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class MarketingDataMediaContentImageWidth56 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class MarketingDataMediaContentLink56 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class InfoGroupBackOffice110 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public InfoGroupBackOfficeService55[] Services;
        
        public string MerchTxnRef;
        
        public string ReceiptNo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class InfoGroupBackOfficeService55 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef155[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType55 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer55 Offer;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class InfoGroupFeeGroup55 {
        
        public CurrencyCode55 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public InfoGroupFeeGroupFee55[] Fee;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class InfoGroupFeeGroupFee55 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        public string Description;
        
        public InfoGroupFeeGroupFeeTaxes55 Taxes;
        
        public string TravelerElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class InfoGroupFeeGroupFeeTaxes55 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public InfoGroupFeeGroupFeeTaxesTax55[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class InfoGroupFeeGroupFeeTaxesTax55 {
        
        public string Designator;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupFeeGroupFeeTaxesTaxRefundable55 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class OperatingCarrierDisclosure55 {
        
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber55 FlightNumber;
    }
}
