namespace SoapWebServices.Telvonia.JallaNex {

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class EMDIssueRS {
	
		public InfoGroup17 InfoGroup;
	
		[System.Xml.Serialization.XmlElementAttribute("SourceStdAttributes")]
		public SourceStdAttributes127[] SourceStdAttributes;
	
		[System.Xml.Serialization.XmlElementAttribute("EMDImage")]
		public EMDImage[] EMDImage;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Version;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime TimeStamp;
	
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TimeStampSpecified;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TransactionIdentifier;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PrimaryLangID;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AltLangID;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TargetSystem;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TargetSystemName;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ApplicationID;
	
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CorrelationID;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class InfoGroup17 {
		
		[System.Xml.Serialization.XmlElementAttribute("ForInfo")]
		public ForInfo19[] ForInfo;
		
		[System.Xml.Serialization.XmlElementAttribute("Error")]
		public Error17[] Error;
		
		[System.Xml.Serialization.XmlElementAttribute("MarketingData")]
		public MarketingData17[] MarketingData;
		
		public InfoGroupBackOffice34 BackOffice;
		
		public InfoGroupFeeGroup17 FeeGroup;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class ForInfo19 {
		
		public string Code;
		
		[System.Xml.Serialization.XmlElementAttribute("Text")]
		public string[] Text;
		
		public PaymentProcessingSummary PaymentProcessingSummary;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class Error17 {
		
		public string Code;
		
		[System.Xml.Serialization.XmlElementAttribute("Text")]
		public string[] Text;
		
		public CustomRequest34 CustomRequest;
		
		public PaymentProcessingSummary PaymentProcessingSummary;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ErrorType;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SegmentIDRef;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class CustomRequest34 {
		
		public string DialogTitle;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
		public CustomRequestText17[] Instructions;
		
		[System.Xml.Serialization.XmlElementAttribute("Control")]
		public Control17[] Control;
		
		[System.Xml.Serialization.XmlElementAttribute("Button")]
		public CustomRequestButton17[] Button;
		
		public MessageStructure17 OrigMsg;
		
		public MessageStructure17 Reference;
		
		public string CancelRefKey;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class CustomRequestText17 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class Control17 {
		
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

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class CustomRequestButton17 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ButtonLabel;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Validate;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string MouseOverText;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Width;
	}

	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class MessageStructure17 {
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class MarketingData17 {
		
		public MarketingDataMediaContent51 MediaContent;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
		public string[] Message;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class MarketingDataMediaContent51 {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
		public MarketingDataMediaContentImage34[] Images;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
		public MarketingDataMediaContentLink17[] MediaLinks;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class MarketingDataMediaContentImage34 {
		
		public MarketingDataMediaContentImageHeight17 Height;
		
		public MarketingDataMediaContentImageWidth17 Width;
		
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

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class MarketingDataMediaContentImageHeight17 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Unit;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class MarketingDataMediaContentImageWidth17 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Unit;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class MarketingDataMediaContentLink17 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string LinkID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Caption;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;
		
		[System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
		public string Value;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class InfoGroupBackOffice34 {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
		public InfoGroupBackOfficeService17[] Services;
		
		public string MerchTxnRef;
		
		public string ReceiptNo;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class InfoGroupBackOfficeService17 {
		
		[System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
		public SegmentIDRef118[] SegmentIDRef;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public InfoGroupBackOfficeServiceType17 Type;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Text;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public InfoGroupBackOfficeServiceOffer17 Offer;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OfferSpecified;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class InfoGroupFeeGroup17 {
		
		public CurrencyCode18 CurrencyCode;
		
		[System.Xml.Serialization.XmlElementAttribute("Fee")]
		public InfoGroupFeeGroupFee17[] Fee;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class InfoGroupFeeGroupFee17 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string Amount;
		
		public string Description;
		
		public InfoGroupFeeGroupFeeTaxes17 Taxes;
		
		public string TravelerElementNumber;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ServiceCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SubCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Refundable;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class InfoGroupFeeGroupFeeTaxes17 {
		
		[System.Xml.Serialization.XmlElementAttribute("Tax")]
		public InfoGroupFeeGroupFeeTaxesTax17[] Tax;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class InfoGroupFeeGroupFeeTaxesTax17 {
		
		public string Designator;
		
		public string Description;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public InfoGroupFeeGroupFeeTaxesTaxRefundable17 Refundable;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundableSpecified;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class SourceStdAttributes127 : SourceStdAttributes18 {
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class EMDImage {
		
		public PNRIdentification1 PNRIdentification;
		
		public EMDIdentification EMDIdentification;
		
		public object VoidByDate;
		
		public EMDImageSettlementAuthority SettlementAuthority;
		
		[System.Xml.Serialization.XmlElementAttribute("GroupName", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler1))]
		public object Item;
		
		[System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
		public EMDImageFrequentTravelerGroup[] FrequentTravelerGroup;
		
		public string ReasonCode;
		
		public FormOfPayment FormOfPayment;
		
		public string ESAC;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("EMDCoupon", IsNullable=false)]
		public EMDCoupon[] Services;
		
		public FCICode FCICode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FCICodeSpecified;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
		public string[] Endorsement;
		
		public EMDImageEMDTotal EMDTotal;
		
		public string TicketReference;
		
		public EMDImageTravelStats TravelStats;
		
		public EMDExchangeInfo EMDExchangeInfo;
		
		public EMDImageRefundData RefundData;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("CouponReference", IsNullable=false)]
		public EMDImageCouponReference[] Vouchers;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
		public EMDImageIndividualID[] IndividualIDs;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string MonetaryType;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ValidatingCarrier;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DocumentNumber;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DocName;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DocType;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public EMDImageStatus Status;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public EMDImageConjunctive Conjunctive;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ConjunctiveSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string First;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Last;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string EMDSource;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CountryRef;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string InternationalDomestic;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ContainsVoucher;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FiscalRef;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("PNRIdentification", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PNRIdentification1 {
		
		public string RecordLocator;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime CreationDate;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CreationDateSpecified;
		
		public string CreationTime;
		
		public string CreationAgent;
		
		public string CreationAgency;
		
		public string CreationPseudoCityCode;
		
		public string ReceivedFrom;
		
		public Ownership1 Ownership;
		
		public AgencyData1 AgencyData;
		
		public string BookingOfficeID;
		
		public AssociatedPNRGroup AssociatedPNRGroup;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Vendor", IsNullable=false)]
		public Vendor[] OtherVendorInformation;
		
		[System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
		public TicketNumber[] TicketNumber;
		
		[System.Xml.Serialization.XmlElementAttribute("TicketInfo")]
		public PNRIdentificationTicketInfo[] TicketInfo;
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
		public PaymentInfo1[] PaymentInfo;
		
		[System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
		public PNRIdentificationEMDInfo[] EMDInfo;
		
		public GroupInfo GroupInfo;
		
		[System.Xml.Serialization.XmlElementAttribute("DOCRequest")]
		public PNRIdentificationDOCRequest[] DOCRequest;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationTicketIssued TicketIssued;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationQueueRetrieved QueueRetrieved;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationFareDataExists FareDataExists;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationGroupPNR GroupPNR;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GroupPNRSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PNRStatus;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PendingTicket;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CountryRef;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("Ownership", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class Ownership1 {
		
		public string CRSID;
		
		public string Agency;
		
		public string PseudoCityCode;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute("AgencyData", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AgencyData1 {
		
		public string SignOn;
		
		public string DutyCode;
		
		public string IATA;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class AssociatedPNRGroup {
		
		public string Master;
		
		public string Parent;
		
		[System.Xml.Serialization.XmlElementAttribute("Child")]
		public string[] Child;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class Vendor {
		
		[System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
		public string[] SegmentNumber;
		
		public string VendorCode;
		
		public string VendorLocator;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime Date;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateSpecified;
		
		public string Time;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class TicketNumber {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ConjTicketNumber;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public TicketNumberStatus Status;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
		public System.DateTime Date;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Time;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TicketingPCC;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string TicketingIATA;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCDate;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCTime;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PNRIdentificationTicketInfo {
		
		public TicketNumber TicketNumber;
		
		public string TicketSource;
		
		public PNRIdentificationTicketInfoCommission Commission;
		
		public TravelerElementNumber TravelerElementNumber;
		
		[System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
		public PNRIdentificationTicketInfoFlightReferences[] FlightReferences;
		
		[System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
		public PNRIdentificationTicketInfoSegmentElementNumber[] SegmentElementNumber;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NameDiscrepancy;
	}

	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class PNRIdentificationTicketInfoCommission {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PNRIdentificationTicketInfoCommissionType Type;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string NumberOfDecimals;
	}
}
