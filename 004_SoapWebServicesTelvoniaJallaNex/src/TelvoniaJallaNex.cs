namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemData", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class CartItemData88 {
        public CartItemDataFormat88 Format;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormatSpecified;

        public CartItemDataEncryption88 Encryption;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncryptionSpecified;

        public System.Xml.XmlElement Data;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRef", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class CartItemRef88 : CartItemRefType88 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItems", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class CartItems88 : CartItemsType88 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsType", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
    public class CartItemsType88 {

        [System.Xml.Serialization.XmlElement("CartItem")]
        public CartItemsTypeCartItem88[] CartItem;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class CartItemsTypeCartItem88 {

        public CartItemRefType88 CartItemRef;

        public CartItemData88 CartItemData;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartStatus", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class CartStatus88 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Items;

        public System.DateTime Expiry;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Certificates", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class Certificates88 {

        [System.Xml.Serialization.XmlElement("Certificate")]
        public CertificateType90[] Certificate;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class Control89 {

        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value;

        [System.Xml.Serialization.XmlAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttribute()]
        public string GUILabel;

        [System.Xml.Serialization.XmlAttribute()]
        public string PNRLabel;

        [System.Xml.Serialization.XmlAttribute()]
        public string MouseOverText;

        [System.Xml.Serialization.XmlAttribute()]
        public string Mandatory;

        [System.Xml.Serialization.XmlAttribute()]
        public string Width;

        [System.Xml.Serialization.XmlAttribute()]
        public string SameLine;

        [System.Xml.Serialization.XmlAttribute()]
        public string Pattern;

        [System.Xml.Serialization.XmlAttribute()]
        public string MinChar;

        [System.Xml.Serialization.XmlAttribute()]
        public string MaxChar;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class CustomRequest178 {

        public string DialogTitle;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public CustomRequestText89[] Instructions;

        [System.Xml.Serialization.XmlElement("Control")]
        public Control89[] Control;

        [System.Xml.Serialization.XmlElement("Button")]
        public CustomRequestButton89[] Button;

        public MessageStructure89 OrigMsg;

        public MessageStructure89 Reference;

        public string CancelRefKey;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class CustomRequestText89 {

        [System.Xml.Serialization.XmlAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class CustomRequestButton89 {

        [System.Xml.Serialization.XmlAttribute()]
        public string ButtonLabel;

        [System.Xml.Serialization.XmlAttribute()]
        public string Validate;

        [System.Xml.Serialization.XmlAttribute()]
        public string MouseOverText;

        [System.Xml.Serialization.XmlAttribute()]
        public string Width;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
    public class MessageStructure89 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomResponse", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class CustomResponse88 {

        [System.Xml.Serialization.XmlElement("Response")]
        public Response88[] Response;

        public CustomResponseButton88 Button;

        public MessageStructure89 Reference;

        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Response", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class Response88 {

        [System.Xml.Serialization.XmlElement("Value")]
        public string[] Value;

        [System.Xml.Serialization.XmlAttribute()]
        public string PNRLabel;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class CustomResponseButton88 {

        [System.Xml.Serialization.XmlAttribute()]
        public string PNRLabel;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Derivation", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class Derivation90 : DerivationType90 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class Diagnostics90 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ID;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class Error97 {

        public string Code;

        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;

        public CustomRequest178 CustomRequest;

        public PaymentProcessingSummary10 PaymentProcessingSummary;

        [System.Xml.Serialization.XmlAttribute()]
        public string ErrorType;

        [System.Xml.Serialization.XmlAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;

        [System.Xml.Serialization.XmlAttribute()]
        public string SegmentIDRef;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForFeitAmounts", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class ForFeitAmounts88 {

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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class ForInfo99 {

        public string Code;

        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;

        public PaymentProcessingSummary10 PaymentProcessingSummary;

        [System.Xml.Serialization.XmlAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class GeoCoded88 {

        public Longitude88 Longitude;

        public Latitude88 Latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Radius;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GeoCodedDistanceUnit87 DistanceUnit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class Longitude88 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LongitudeSign88 Sign;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class Latitude88 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LatitudeSign88 Sign;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class HistoricalPricingInfo88 {

        [System.Xml.Serialization.XmlElement("RecordLocator", typeof(string))]
        [System.Xml.Serialization.XmlElement("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime88))]
        [System.Xml.Serialization.XmlElement("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime88))]
        public object[] Items;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class HistoricalPricingInfoReservationDateTime88 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class HistoricalPricingInfoTicketedDateTime88 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class HistoricPricingDate88 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class HotelRating88 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelRatingRatingSystem88 RatingSystem;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatingSystemSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class InfoGroup98 {

        [System.Xml.Serialization.XmlElement("ForInfo")]
        public ForInfo99[] ForInfo;

        [System.Xml.Serialization.XmlElement("Error")]
        public Error97[] Error;

        [System.Xml.Serialization.XmlElement("MarketingData")]
        public MarketingData90[] MarketingData;

        public InfoGroupBackOffice178 BackOffice;

        public InfoGroupFeeGroup89 FeeGroup;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class MarketingData90 {

        public MarketingDataMediaContent270 MediaContent;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;

        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class MarketingDataMediaContent270 {

        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataMediaContentImage180[] Images;

        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataMediaContentLink90[] MediaLinks;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class MarketingDataMediaContentImage180 {

        public MarketingDataMediaContentImageHeight90 Height;

        public MarketingDataMediaContentImageWidth90 Width;

        public string ImageData;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;

        [System.Xml.Serialization.XmlAttribute()]
        public string ImageID;

        [System.Xml.Serialization.XmlAttribute()]
        public string Caption;

        [System.Xml.Serialization.XmlAttribute()]
        public string Symbology;

        [System.Xml.Serialization.XmlAttribute()]
        public string Encoding;

        [System.Xml.Serialization.XmlAttribute()]
        public string Format;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class MarketingDataMediaContentImageHeight90 {

        [System.Xml.Serialization.XmlAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class MarketingDataMediaContentImageWidth90 {

        [System.Xml.Serialization.XmlAttribute()]
        public string Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class MarketingDataMediaContentLink90 {

        [System.Xml.Serialization.XmlAttribute()]
        public string LinkID;

        [System.Xml.Serialization.XmlAttribute()]
        public string Caption;

        [System.Xml.Serialization.XmlAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class InfoGroupBackOffice178 {

        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public InfoGroupBackOfficeService89[] Services;

        public string MerchTxnRef;

        public string ReceiptNo;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class InfoGroupBackOfficeService89 {

        [System.Xml.Serialization.XmlElement("SegmentIDRef")]
        public SegmentIDRef188[] SegmentIDRef;

        [System.Xml.Serialization.XmlAttribute()]
        public InfoGroupBackOfficeServiceType89 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        public string Text;

        [System.Xml.Serialization.XmlAttribute()]
        public InfoGroupBackOfficeServiceOffer89 Offer;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public class InfoGroupFeeGroup89 {

        public CurrencyCode88 CurrencyCode;

        [System.Xml.Serialization.XmlElement("Fee")]
        public InfoGroupFeeGroupFee89[] Fee;
    }
}
