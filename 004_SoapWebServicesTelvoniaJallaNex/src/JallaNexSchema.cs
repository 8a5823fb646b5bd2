namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxType17 {
        
        public string Designator;
        
        public string Nature;
        
        public string Description;
        
        public CurrencyCode94 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LocalAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public TaxTypeCollectionPoint15[] CollectionPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CurrencyCode94 : CurrencyCodeType96 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CurrencyCodeType96 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxTypeCollectionPoint15 {
        
        public string AirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AirportAmount;
        
        public CurrencyCode94 CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCodeType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCodeType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingCarrierType13))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AirlineCodeType13 {
        
        public string AirlineCode;
        
        public string AirlineName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingCarrierType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingCarrierType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketingCarrierType13 : AirlineCodeType13 {
        
        public TicketingCarrierTypeFlightNumber13 FlightNumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketingCarrierTypeFlightNumber13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketingCarrierTypeFlightNumberSuffix13 Suffix;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuffixSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="positiveInteger")]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirDepartureType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirDepartureType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AirDepartureType13 {
        
        public string AirportCode;
        
        public string AirportName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        public string Terminal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirArrivalType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirArrivalType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AirArrivalType13 {
        
        public string AirportCode;
        
        public string AirportName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        public string Terminal;
        
        public string ChangeOfDay;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SourceStdAttributes95 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SegmentIDRef106 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RequestForCarLocation94 {
        
        public string CityCode;
        
        public string Category;
        
        public string Number;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media94))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MediaType94 {
        
        public string Url;
        
        public MediaTypeWidth94 Width;
        
        public MediaTypeHeight94 Height;
        
        public MediaTypeType94 Type;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MediaTypeWidth94 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType94 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MediaTypeHeight94 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType94 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Media94 : MediaType94 {
        
        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType94[] Preview;
        
        public string Description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataType96 {
        
        public MarketingDataTypeMediaContent288 MediaContent;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataTypeMediaContent288 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataTypeMediaContentImage188[] Images;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataTypeMediaContentLink94[] MediaLinks;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataTypeMediaContentImage188 {
        
        public MarketingDataTypeMediaContentImageHeight94 Height;
        
        public MarketingDataTypeMediaContentImageWidth94 Width;
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataTypeMediaContentImageHeight94 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataTypeMediaContentImageWidth94 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataTypeMediaContentLink94 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DerivationType96 {
        
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate96))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount96))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode96))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType130[] ItemsElementName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DerivationTypeCertificate96 {
        
        public string Number;
        
        public DerivationTypeCertificateProgramName96 ProgramName;
        
        public DerivationTypeCertificateHolder96 Holder;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DerivationTypeCertificateProgramName96 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DerivationTypeCertificateHolder96 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DerivationTypeDiscount96 {
        
        public string DiscountID;
        
        public string TicketDesignator;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DerivationTypeTourCode96 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CertificateType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertificateType96 {
        
        public string Number;
        
        public string IssuingAirline;
        
        public CertificateTypeProgramName96 ProgramName;
        
        public string CertificateName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CreditsUsed;
        
        public CertificateTypeHolder96 Holder;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef194[] SegmentIDRef;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertificateTypeProgramName96 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertificateTypeHolder96 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SegmentIDRef194 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefBaseType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType94))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemRefBaseType94 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemRefType94 : CartItemRefBaseType94 {
        
        public string Name;
        
        public string Hierarchy;
        
        public string Source;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarLocation", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarLocation", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarLocation94 {
        
        public string CityCode;
        
        public string Category;
        
        public string Number;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarHotelSupplementalInformationType94 {
        
        public string BookingSource;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CorporateRateOverride;
        
        public string CorporateDiscountNumber;
        
        public CarHotelSupplementalInformationTypePaymentGuarantee94 PaymentGuarantee;
        
        public CarHotelSupplementalInformationTypeFrequentGuest94 FrequentGuest;
        
        public CarHotelSupplementalInformationTypeFrequentFlyer94 FrequentFlyer;
        
        public string AdditionalInformation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarHotelSupplementalInformationTypePaymentGuarantee94 {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard94))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType94.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType94 Type;
        
        public CarHotelSupplementalInformationTypePaymentGuarantee94() {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType94.G;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard94 : BasicCreditCardType94 {
        
        public string CardholderFirstName;
        
        public string CardholderLastName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicCreditCardType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BasicCreditCardType94 {
        
        public string CCCode;
        
        public string CCNumber;
        
        public BasicCreditCardTypeCCExpiration94 CCExpiration;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BasicCreditCardTypeCCExpiration94 {
        
        public string Month;
        
        public string Year;
    }
}
