using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRQ", AnonymousType=true)]
    public class IdentificationAggregatorInfo87 {
        
        public IdentificationAggregatorInfoSourceInfo87 SourceInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorPW;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorType;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRQ", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRQ", IsNullable=false)]
    public class TicketVoidRQ {
        
        public string IATA;
        
        public string PseudoCityCode;
        
        public string TicketNumber;
        
        public string RecordLocator;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRQ", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("EMDVoidRQ", Namespace="http://eltatra.com/flx/TicketEMDVoidRQ", IsNullable=false)]
    public class EMDVoidRQ1 {
        
        public string IATA;
        
        public string PseudoCityCode;
        
        public string DocumentNumber;
        
        public string RecordLocator;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransactionResponse", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class FlxTransactionResponse45 {
        
        public string Context;
        
        public TicketEMDVoidRS TicketEMDVoidRS;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class TicketEMDVoidRS {
        
        public InfoGroup96 InfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("SourceStdAttributes")]
        public SourceStdAttributes198[] SourceStdAttributes;
        
        public TicketVoidRS TicketVoidRS;
        
        [System.Xml.Serialization.XmlElementAttribute("EMDVoidRS")]
        public EMDVoidRS1[] EMDVoidRS;
        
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
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class InfoGroup96 {
        
        [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
        public ForInfo97[] ForInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public Error95[] Error;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingData88[] MarketingData;
        
        public InfoGroupBackOffice174 BackOffice;
        
        public InfoGroupFeeGroup87 FeeGroup;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class ForInfo97 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public PaymentProcessingSummary9 PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class Error95 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public CustomRequest174 CustomRequest;
        
        public PaymentProcessingSummary9 PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ErrorType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentIDRef;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class CustomRequest174 {
        
        public string DialogTitle;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public CustomRequestText87[] Instructions;
        
        [System.Xml.Serialization.XmlElementAttribute("Control")]
        public Control87[] Control;
        
        [System.Xml.Serialization.XmlElementAttribute("Button")]
        public CustomRequestButton87[] Button;
        
        public MessageStructure87 OrigMsg;
        
        public MessageStructure87 Reference;
        
        public string CancelRefKey;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class CustomRequestText87 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class Control87 {
        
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
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class CustomRequestButton87 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ButtonLabel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Validate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MouseOverText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Width;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=true)]
    public class MessageStructure87 {
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class MarketingData88 {
        
        public MarketingDataMediaContent264 MediaContent;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class MarketingDataMediaContent264 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataMediaContentImage176[] Images;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataMediaContentLink88[] MediaLinks;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class MarketingDataMediaContentImage176 {
        
        public MarketingDataMediaContentImageHeight88 Height;
        
        public MarketingDataMediaContentImageWidth88 Width;
        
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
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class MarketingDataMediaContentImageHeight88 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class MarketingDataMediaContentImageWidth88 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class MarketingDataMediaContentLink88 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
        public string Value;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class InfoGroupBackOffice174 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public InfoGroupBackOfficeService87[] Services;
        
        public string MerchTxnRef;
        
        public string ReceiptNo;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class InfoGroupBackOfficeService87 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef187[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType87 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer87 Offer;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class InfoGroupFeeGroupFee87 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        public string Description;
        
        public InfoGroupFeeGroupFeeTaxes87 Taxes;
        
        public string TravelerElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class InfoGroupFeeGroupFeeTaxes87 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public InfoGroupFeeGroupFeeTaxesTax87[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class InfoGroupFeeGroupFeeTaxesTax87 {
        
        public string Designator;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupFeeGroupFeeTaxesTaxRefundable87 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class SourceStdAttributes198 : SourceStdAttributes88 {
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class TicketVoidRS {
        
        public TicketVoidRSTicket Ticket;
        
        public TicketVoidRSOriginalTicket OriginalTicket;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class TicketVoidRSTicket {
        
        public string ESAC;
        
        public object VoidSuccessful;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("EMDVoidRS", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class EMDVoidRS1 {
        
        public EMDVoidRSDocument1 Document;
        
        public EMDVoidRSOriginalDocument1 OriginalDocument;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public class EMDVoidRSDocument1 {
        
        public string ESAC;
        
        public object VoidSuccessful;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SecurePayment", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class SecurePayment87 : SecurePaymentType87 {
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("AltTicketingDate", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class AltTicketingDate87 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class Arrival89 {
        
        public string AirportCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChangeOfDay;
        
        public string Terminal;
        
        public string AirportName;
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("BankAccount", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public class BankAccount87 : BankAccountType87 {
        
        public BankAccountElectronicPaymentSystem87 ElectronicPaymentSystem;
    }
}
#pragma warning restore 1591
