namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemData", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class CartItemData76 {
        public CartItemDataFormat76 Format;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormatSpecified;
        
        public CartItemDataEncryption76 Encryption;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncryptionSpecified;
        
        public System.Xml.XmlElement Data;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRef", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class CartItemRef76 : CartItemRefType76 {
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItems", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class CartItems76 : CartItemsType76 {
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsType", Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsType", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=true)]
    public partial class CartItemsType76 {
        
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsTypeCartItem76[] CartItem;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartStatus", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class CartStatus76 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Items;
        
        public System.DateTime Expiry;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("Certificates", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class Certificates76 {
        
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public CertificateType76[] Certificate;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class CountryCode87 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("CustomResponse", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class CustomResponse76 {
        
        [System.Xml.Serialization.XmlElementAttribute("Response")]
        public Response76[] Response;
        
        public CustomResponseButton76 Button;
        
        public MessageStructure75 Reference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("Response", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class Response76 {
        
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("Departure", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class Departure76 {
        
        public string AirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        public string Terminal;
        
        public string AirportName;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("Derivation", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class Derivation76 : DerivationType76 {
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class Diagnostics78 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class FlightNumber76 : FlightNumberWithSuffixType76 {
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=true)]
    public partial class FlightNumberWithSuffixType76 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightNumberWithSuffixTypeSuffix76 Suffix;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuffixSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("ForFeitAmounts", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class ForFeitAmounts76 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class ForfeitAmounts76 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class GeoCoded76 {
        
        public Longitude76 Longitude;
        
        public Latitude76 Latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Radius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GeoCodedDistanceUnit75 DistanceUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class Longitude76 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LongitudeSign76 Sign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class Latitude76 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LatitudeSign76 Sign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class HistoricalPricingInfo76 {
        
        [System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime76))]
        [System.Xml.Serialization.XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime76))]
        public object[] Items;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public partial class HistoricalPricingInfoReservationDateTime76 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public partial class HistoricalPricingInfoTicketedDateTime76 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class HistoricPricingDate76 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class HotelRating76 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelRatingRatingSystem76 RatingSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatingSystemSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class Identification76 {
        
        public IdentificationRequestorInfo76 RequestorInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
        public IdentificationAggregatorInfo76[] AggregatorInfo;
        
        public IdentificationExternalAuthenticationData76 ExternalAuthenticationData;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public partial class IdentificationRequestorInfo76 {
        
        public IdentificationRequestorInfoUserInfo76 UserInfo;
        
        public IdentificationRequestorInfoAccountInfo76 AccountInfo;
        
        public IdentificationRequestorInfoSourceInfo76 SourceInfo;
        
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
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public partial class IdentificationRequestorInfoUserInfo76 {
        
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
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public partial class IdentificationRequestorInfoAccountInfoAccountUserInfo76 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountUserID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public partial class IdentificationAggregatorInfo76 {
        
        public IdentificationAggregatorInfoSourceInfo76 SourceInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorPW;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorType;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class OperatingCarrierDisclosure76 {
        
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber76 FlightNumber;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class POIDistance76 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public POIDistancePOIType76 POIType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string POIName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public partial class Redemption78 {
        
        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public RedemptionRedeem76[] Redeem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRequired76 Required;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }
}
