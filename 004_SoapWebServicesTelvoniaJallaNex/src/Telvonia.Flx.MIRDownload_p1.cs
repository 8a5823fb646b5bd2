#pragma warning disable

namespace SoapWebServices.Telvonia.JallaNex
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class ForInfo49
  {
    /// <remarks/>
    public string Code;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;

    /// <remarks/>
    public PaymentProcessingSummary5 PaymentProcessingSummary;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceRef;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class Error47
  {
    /// <remarks/>
    public string Code;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;

    /// <remarks/>
    public CustomRequest88 CustomRequest;

    /// <remarks/>
    public PaymentProcessingSummary5 PaymentProcessingSummary;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ErrorType;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentIDRef;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class CustomRequest88
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DialogTitle;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CustomRequestText44[] Instructions;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Control")]
    public Control44[] Control;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Button", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CustomRequestButton44[] Button;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MessageStructure44 OrigMsg;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MessageStructure44 Reference;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CancelRefKey;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class CustomRequestText44
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class Control44
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Value", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] Value;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GUILabel;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PNRLabel;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MouseOverText;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Mandatory;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Width;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SameLine;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Pattern;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MinChar;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MaxChar;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class CustomRequestButton44
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ButtonLabel;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Validate;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MouseOverText;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Width;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=true)]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MessageStructure44
  {
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MarketingData45
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MarketingDataMediaContent135 MediaContent;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public string[] Message;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MarketingDataMediaContentImage90
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MarketingDataMediaContentImageHeight45 Height;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MarketingDataMediaContentImageWidth45 Width;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ImageData;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public string[] ImageText;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ImageID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Caption;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Symbology;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Encoding;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MarketingDataMediaContentImageHeight45
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MarketingDataMediaContentImageWidth45
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MarketingDataMediaContentLink45
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LinkID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Caption;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
    public string Value;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class InfoGroupBackOfficeService44
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
    public SegmentIDRef144[] SegmentIDRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public InfoGroupBackOfficeServiceType44 Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Text;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public InfoGroupBackOfficeServiceOffer44 Offer;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OfferSpecified;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class InfoGroupFeeGroup44
  {
    /// <remarks/>
    public CurrencyCode44 CurrencyCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Fee", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public InfoGroupFeeGroupFee44[] Fee;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class InfoGroupFeeGroupFeeTaxes44
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tax", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public InfoGroupFeeGroupFeeTaxesTax44[] Tax;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MIRDownloadRSDocument
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRData PNRData;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CarTransaction", typeof(MIRDownloadRSDocumentCarTransaction), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("CruiseTransaction", typeof(MIRDownloadRSDocumentCruiseTransaction), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("DirectPymtTransaction", typeof(MIRDownloadRSDocumentDirectPymtTransaction), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("EMDTransaction", typeof(MIRDownloadRSDocumentEMDTransaction), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("HotelTransaction", typeof(MIRDownloadRSDocumentHotelTransaction), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("TASFTransaction", typeof(MIRDownloadRSDocumentTASFTransaction), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("TicketingTransaction", typeof(MIRDownloadRSDocumentTicketingTransaction), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("TourTransaction", typeof(MIRDownloadRSDocumentTourTransaction), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object Item;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MIRDownloadRSDocumentPNRData
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRDataPNRIdentification PNRIdentification;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRDataTelephone Telephone;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("GeneralRemark", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRDataGeneralRemark[] GeneralRemark;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EmailAddress", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRDataEmailAddress[] EmailAddress;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DocumentInvoiceRemark", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRDataDocumentInvoiceRemark[] DocumentInvoiceRemark;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UserRemark", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRDataUserRemark[] UserRemark;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRDataAccountingInfo AccountingInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequest", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRDataSpecialServiceRequest[] SpecialServiceRequest;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MIRDownloadRSDocumentPNRDataOtherServiceInformation[] OtherServiceInformation;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MIRDownloadRSDocumentPNRDataPNRIdentification
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string RecordLocator;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", DataType="date")]
    public System.DateTime CreationDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string CreationTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string CreationAgent;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CreationAgency;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CreationPseudoCityCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string Agency;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string IATA;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public Ownership9 Ownership;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public AgencyData6 AgencyData;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("Ownership", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class Ownership9
  {
    /// <remarks/>
    public string CRSID;

    /// <remarks/>
    public string Agency;

    /// <remarks/>
    public string PseudoCityCode;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("AgencyData", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class AgencyData6
  {
    /// <remarks/>
    public string SignOn;

    /// <remarks/>
    public string DutyCode;

    /// <remarks/>
    public string IATA;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MIRDownloadRSDocumentPNRDataTelephone
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public TravelerAssociation TravelerAssociation;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string TelephoneNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string CityCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string StateCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public CountryCode6 CountryCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MIRDownloadRSDocumentPNRDataTelephoneType Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class TravelerAssociation
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerRefKey", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber", typeof(TravelerElementNumber5))]
    public object[] Items;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MIRDownloadRSDocumentPNRDataGeneralRemark
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public TravelerAssociation TravelerAssociation;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FlightAssociation", Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public FlightAssociation[] FlightAssociation;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public string Text;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
  }

  /// <remarks/>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FlightAssociation
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FlightRefKey", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightAssociationFlightReferences), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber9))]
    public object[] Items;
  }
}

#pragma warning restore
