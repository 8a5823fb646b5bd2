using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("BankAccount", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class BankAccount86 : BankAccountType86 {

    public BankAccountElectronicPaymentSystem86 ElectronicPaymentSystem;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class BankAccountElectronicPaymentSystem86 {

    public string CustomerType;

    public string DocumentType;

    public string DocumentNumber;

    public string BankName;

    [System.Xml.Serialization.XmlElementAttribute("URL")]
    public BankAccountElectronicPaymentSystemURL86[] URL;

    public BankAccountElectronicPaymentSystemDeviceID86 DeviceID;

    public BankAccountElectronicPaymentSystemIPAddress86 IPAddress;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class BankAccountElectronicPaymentSystemURL86 {

    public string Description;

    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string LinkURL;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class BankAccountElectronicPaymentSystemDeviceID86 {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TypeCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DeviceCode;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class BankAccountElectronicPaymentSystemIPAddress86 {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TypeCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IPAddressCode;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("CartItemData", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class CartItemData86 {

    public CartItemDataFormat86 Format;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FormatSpecified;

    public CartItemDataEncryption86 Encryption;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EncryptionSpecified;

    public System.Xml.XmlElement Data;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("CartItemRef", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class CartItemRef86 : CartItemRefType86 {
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("CartItems", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class CartItems86 : CartItemsType86 {
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsType", Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("CartItemsType", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=true)]
  public class CartItemsType86 {

    [System.Xml.Serialization.XmlElementAttribute("CartItem")]
    public CartItemsTypeCartItem86[] CartItem;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("CartStatus", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class CartStatus86 {

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Items;

    public System.DateTime Expiry;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("Certificates", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class Certificates85 {

    [System.Xml.Serialization.XmlElementAttribute("Certificate")]
    public CertificateType88[] Certificate;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("CustomResponse", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class CustomResponse86 {

    [System.Xml.Serialization.XmlElementAttribute("Response")]
    public Response86[] Response;

    public CustomResponseButton86 Button;

    public MessageStructure85 Reference;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("Response", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class Response86 {

    [System.Xml.Serialization.XmlElementAttribute("Value")]
    public string[] Value;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PNRLabel;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("Derivation", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class Derivation88 : DerivationType88 {
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class Diagnostics88 {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string ID;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("ForFeitAmounts", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class ForFeitAmounts86 {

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
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class ForfeitAmounts86 {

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
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class GeoCoded86 {

    public Longitude86 Longitude;

    public Latitude86 Latitude;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ulong Radius;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RadiusSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public GeoCodedDistanceUnit85 DistanceUnit;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DistanceUnitSpecified;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class Longitude86 {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public LongitudeSign86 Sign;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SignSpecified;

    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class Latitude86 {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public LatitudeSign86 Sign;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SignSpecified;

    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class HistoricalPricingInfo86 {

    [System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime86))]
    [System.Xml.Serialization.XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime86))]
    public object[] Items;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class HistoricalPricingInfoReservationDateTime86 {

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date;

    public string Time;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class HistoricalPricingInfoTicketedDateTime86 {

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date;

    public string Time;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class HistoricPricingDate86 {

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date;

    public string Time;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class HotelRating86 {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public HotelRatingRatingSystem86 RatingSystem;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RatingSystemSpecified;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class Identification86 {

    public IdentificationRequestorInfo86 RequestorInfo;

    [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
    public IdentificationAggregatorInfo86[] AggregatorInfo;

    public IdentificationExternalAuthenticationData86 ExternalAuthenticationData;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class IdentificationRequestorInfo86 {

    public IdentificationRequestorInfoUserInfo86 UserInfo;

    public IdentificationRequestorInfoAccountInfo86 AccountInfo;

    public IdentificationRequestorInfoSourceInfo86 SourceInfo;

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

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class IdentificationRequestorInfoUserInfo86 {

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

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class IdentificationRequestorInfoAccountInfoAccountUserInfo86 {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AccountUserID;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  public class IdentificationAggregatorInfo86 {

    public IdentificationAggregatorInfoSourceInfo86 SourceInfo;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AggregatorID;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AggregatorPW;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AggregatorType;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class POIDistance86 {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public POIDistancePOIType86 POIType;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string POIName;

    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough]
  [System.ComponentModel.DesignerCategory("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
  [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
  public class Redemption88 {

    [System.Xml.Serialization.XmlElementAttribute("Redeem")]
    public RedemptionRedeem86[] Redeem;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public RedemptionRequired86 Required;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RequiredSpecified;
  }
}
