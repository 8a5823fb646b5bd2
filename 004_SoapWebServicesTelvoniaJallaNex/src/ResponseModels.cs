using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

#pragma warning disable 1591

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[XmlRoot("FlxTransactionResponse", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = false)]
public class FlxTransactionResponse50
{
    public String Context;
    public TicketRefundVoidRS TicketRefundVoidRS;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[XmlRoot(Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = false)]
public class TicketRefundVoidRS
{
    public InfoGroup105 InfoGroup;
    [XmlElement("SourceStdAttributes")]
    public SourceStdAttributes1107[] SourceStdAttributes;
    public TicketRefundVoidRSTicketNumber TicketNumber;
    public TicketRefundVoidRSSuccessIndicator SuccessIndicator;
    public String RecordLocator;

    [XmlAttribute]
    public String Version;

    [XmlAttribute]
    public DateTime TimeStamp;

    [XmlIgnore]
    public Boolean TimeStampSpecified;

    [XmlAttribute]
    public String TransactionIdentifier;

    [XmlAttribute]
    public String PrimaryLangID;

    [XmlAttribute]
    public String AltLangID;

    [XmlAttribute]
    public String TargetSystem;

    [XmlAttribute]
    public String TargetSystemName;

    [XmlAttribute]
    public String ApplicationID;

    [XmlAttribute]
    public String CorrelationID;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[XmlRoot("InfoGroup", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = false)]
public class InfoGroup105
{
    [XmlElement("ForInfo")]
    public ForInfo106[] ForInfo;
    [XmlElement("Error")]
    public Error104[] Error;
    [XmlElement("MarketingData")]
    public MarketingData97[] MarketingData;
    public InfoGroupBackOffice192 BackOffice;
    public InfoGroupFeeGroup96 FeeGroup;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[XmlRoot("ForInfo", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = false)]
public class ForInfo106
{
    public String Code;

    [XmlElement("Text")]
    public String[] Text;
    public PaymentProcessingSummary15 PaymentProcessingSummary;

    [XmlAttribute]
    public String Source;

    [XmlAttribute]
    public String SourceRef;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[XmlRoot("Error", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = false)]
public class Error104
{
    public String Code;

    [XmlElement("Text")]
    public String[] Text;
    public CustomRequest192 CustomRequest;
    public PaymentProcessingSummary15 PaymentProcessingSummary;

    [XmlAttribute]
    public String ErrorType;

    [XmlAttribute]
    public String Source;

    [XmlAttribute]
    public String SourceRef;

    [XmlAttribute]
    public String SegmentIDRef;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[XmlRoot("CustomRequest", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = false)]
public class CustomRequest192
{
    public String DialogTitle;
    [XmlArrayItem("Text", IsNullable = false)]
    public CustomRequestText96[] Instructions;

    [XmlElement("Control")]
    public Control96[] Control;

    [XmlElement("Button")]
    public CustomRequestButton96[] Button;
    public MessageStructure96 OrigMsg;
    public MessageStructure96 Reference;
    public string CancelRefKey;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
public class CustomRequestText96
{
    [XmlAttribute]
    public String Type;

    [XmlText]
    public String Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[XmlRoot("Control", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = false)]
public class Control96
{
    [XmlElement("Value")]
    public String[] Value;

    [XmlAttribute]
    public String Type;

    [XmlAttribute]
    public String GUILabel;

    [XmlAttribute]
    public String PNRLabel;

    [XmlAttribute]
    public String MouseOverText;

    [XmlAttribute]
    public String Mandatory;

    [XmlAttribute]
    public String Width;

    [XmlAttribute]
    public String SameLine;

    [XmlAttribute]
    public String Pattern;

    [XmlAttribute]
    public String MinChar;

    [XmlAttribute]
    public String MaxChar;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
public class CustomRequestButton96
{
    [XmlAttribute]
    public String ButtonLabel;

    [XmlAttribute]
    public String Validate;

    [XmlAttribute]
    public String MouseOverText;

    [XmlAttribute]
    public String Width;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MessageStructure", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[XmlRoot("MessageStructure", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = true)]
public class MessageStructure96
{
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TktPrinterGroup", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
[XmlRoot("TktPrinterGroup", Namespace = "http://eltatra.com/flx/TicketRefundRS", IsNullable = true)]
public class TktPrinterGroup14
{
    [XmlElement("PrinterDestination")]
    public TktPrinterGroupPrinterDestination14[] PrinterDestination;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
public class TktPrinterGroupPrinterDestination14
{
    [XmlAttribute]
    public TktPrinterGroupPrinterDestinationType14 Type;

    [XmlAttribute]
    public String CountryCode;

    [XmlText]
    public String Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "Children", Namespace = "http://eltatra.com/flx/TicketRefundRS")]
[XmlRoot("Children", Namespace = "http://eltatra.com/flx/TicketRefundRS", IsNullable = true)]
public class Children95
{
    [XmlElement("Child")]
    public ChildrenChild95[] Child;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
[XmlRoot("MarketingData", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = false)]
public class MarketingData97
{
    public MarketingDataMediaContent291 MediaContent;
    [XmlArrayItem("Text", typeof(String), IsNullable = false)]
    public String[] Message;

    [XmlAttribute]
    public String Source;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
public class MarketingDataMediaContent291
{
    [XmlArrayItem("Image", IsNullable = false)]
    public MarketingDataMediaContentImage194[] Images;

    [XmlArrayItem("Link", IsNullable = false)]
    public MarketingDataMediaContentLink97[] MediaLinks;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
public class MarketingDataMediaContentImage194
{
    public MarketingDataMediaContentImageHeight97 Height;
    public MarketingDataMediaContentImageWidth97 Width;

    public String ImageData;
    [XmlArrayItem("Text", IsNullable = false)]
    public String[] ImageText;

    [XmlAttribute]
    public String ImageID;

    [XmlAttribute]
    public String Caption;

    [XmlAttribute]
    public String Symbology;

    [XmlAttribute]
    public String Encoding;

    [XmlAttribute]
    public String Format;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
public class MarketingDataMediaContentImageHeight97
{
    [XmlAttribute]
    public String Unit;

    [XmlText]
    public Int32 Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
public class MarketingDataMediaContentImageWidth97
{
    [XmlAttribute]
    public String Unit;

    [XmlText]
    public Int32 Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
public class MarketingDataMediaContentLink97
{
    [XmlAttribute]
    public String LinkID;

    [XmlAttribute]
    public String Caption;

    [XmlAttribute]
    public String Type;

    [XmlText(DataType = "anyURI")]
    public String Value;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
public class InfoGroupBackOffice192
{
    [XmlArrayItem("Service", IsNullable = false)]
    public InfoGroupBackOfficeService96[] Services;
    public String MerchTxnRef;
    public String ReceiptNo;
}
