namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class BankAccountElectronicPaymentSystemURL21 {
        
        public string Description;
        
        [System.Xml.Serialization.XmlElement(DataType="anyURI")]
        public string LinkURL;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class BankAccountElectronicPaymentSystemDeviceID21 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeviceCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class BankAccountElectronicPaymentSystemIPAddress21 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IPAddressCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemData", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class CartItemData21 {
        
        public CartItemDataFormat21 Format;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormatSpecified;
        
        public CartItemDataEncryption21 Encryption;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncryptionSpecified;
        
        public System.Xml.XmlElement Data;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRef", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class CartItemRef21 : CartItemRefType21 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItems", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class CartItems21 : CartItemsType21 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsType", Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsType", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=true)]
    public partial class CartItemsType21 {
        
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsTypeCartItem21[] CartItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class CartItemsTypeCartItem21 {
        
        public CartItemRefType21 CartItemRef;
        
        public CartItemData21 CartItemData;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartStatus", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class CartStatus21 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Items;
        
        public System.DateTime Expiry;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Certificates", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class Certificates21 {
        
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public CertificateType21[] Certificate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class Control21 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class CustomRequest42 {
        
        public string DialogTitle;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public CustomRequestText21[] Instructions;
        
        [System.Xml.Serialization.XmlElementAttribute("Control")]
        public Control21[] Control;
        
        [System.Xml.Serialization.XmlElementAttribute("Button")]
        public CustomRequestButton21[] Button;
        
        public MessageStructure21 OrigMsg;
        
        public MessageStructure21 Reference;
        
        public string CancelRefKey;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class CustomRequestText21 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class CustomRequestButton21 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=true)]
    public partial class MessageStructure21 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomResponse", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class CustomResponse21 {
        
        [System.Xml.Serialization.XmlElementAttribute("Response")]
        public Response21[] Response;
        
        public CustomResponseButton21 Button;
        
        public MessageStructure21 Reference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Response", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class Response21 {
        
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class CustomResponseButton21 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Derivation", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class Derivation21 : DerivationType21 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class Diagnostics23 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class Error21 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public CustomRequest42 CustomRequest;
        
        public PaymentProcessingSummary36 PaymentProcessingSummary;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class PaymentProcessingSummary36 : PaymentProcessingSummaryType21 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForFeitAmounts", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class ForFeitAmounts21 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class ForfeitAmounts21 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class ForInfo23 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public PaymentProcessingSummary36 PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class GeoCoded21 {
        
        public Longitude21 Longitude;
        
        public Latitude21 Latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Radius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GeoCodedDistanceUnit21 DistanceUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class Longitude21 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LongitudeSign21 Sign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class Latitude21 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LatitudeSign21 Sign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class HistoricalPricingInfo21 {
        
        [System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime21))]
        [System.Xml.Serialization.XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime21))]
        public object[] Items;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class HistoricalPricingInfoReservationDateTime21 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class HistoricalPricingInfoTicketedDateTime21 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class HistoricPricingDate21 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class HotelRating21 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelRatingRatingSystem21 RatingSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatingSystemSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class InfoGroup21 {
        
        [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
        public ForInfo23[] ForInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public Error21[] Error;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingData21[] MarketingData;
        
        public InfoGroupBackOffice42 BackOffice;
        
        public InfoGroupFeeGroup21 FeeGroup;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public partial class MarketingData21 {
        
        public MarketingDataMediaContent63 MediaContent;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class MarketingDataMediaContent63 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataMediaContentImage42[] Images;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataMediaContentLink21[] MediaLinks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class MarketingDataMediaContentImage42 {
        
        public MarketingDataMediaContentImageHeight21 Height;
        
        public MarketingDataMediaContentImageWidth21 Width;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public partial class MarketingDataMediaContentImageHeight21 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
}
