using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
#pragma warning disable
namespace SoapWebServices.Telvonia.JallaNex {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute("FlxTransactionResponse", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
public class FlxTransactionResponse2 {
    
    /// <remarks/>
    public string Context;
    
    /// <remarks/>
    public CCReportingDataRS CCReportingDataRS;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
public class CCReportingDataRS {
    
    /// <remarks/>
    public InfoGroup4 InfoGroup;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CreditCardData")]
    public CCReportingDataRSCreditCardData[] CreditCardData;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime TimeStamp;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimeStampSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TransactionIdentifier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PrimaryLangID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AltLangID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TargetSystem;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TargetSystemName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApplicationID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorrelationID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
public class InfoGroup4 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
    public ForInfo6[] ForInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Error")]
    public Error4[] Error;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
    public MarketingData4[] MarketingData;
    
    /// <remarks/>
    public InfoGroupBackOffice8 BackOffice;
    
    /// <remarks/>
    public InfoGroupFeeGroup4 FeeGroup;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
public class ForInfo6 {
    
    /// <remarks/>
    public string Code;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;
    
    /// <remarks/>
    public PaymentProcessingSummary21 PaymentProcessingSummary;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceRef;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
public class PaymentProcessingSummary21 : PaymentProcessingSummaryType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
public class Error4 {
    
    /// <remarks/>
    public string Code;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;
    
    /// <remarks/>
    public CustomRequest8 CustomRequest;
    
    /// <remarks/>
    public PaymentProcessingSummary21 PaymentProcessingSummary;
    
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
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
public class CustomRequest8 {
    
    /// <remarks/>
    public string DialogTitle;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public CustomRequestText4[] Instructions;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Control")]
    public Control4[] Control;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Button")]
    public CustomRequestButton4[] Button;
    
    /// <remarks/>
    public MessageStructure4 OrigMsg;
    
    /// <remarks/>
    public MessageStructure4 Reference;
    
    /// <remarks/>
    public string CancelRefKey;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
public class CustomRequestText4 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
public class Control4 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Value")]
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
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
public class CustomRequestButton4 {
    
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
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=true)]
public class MessageStructure4 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
[System.Xml.Serialization.XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
public class MarketingData4 {
    
    /// <remarks/>
    public MarketingDataMediaContent12 MediaContent;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
    public string[] Message;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
public class MarketingDataMediaContent12 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
    public MarketingDataMediaContentImage8[] Images;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
    public MarketingDataMediaContentLink4[] MediaLinks;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
public class MarketingDataMediaContentImage8 {
    
    /// <remarks/>
    public MarketingDataMediaContentImageHeight4 Height;
    
    /// <remarks/>
    public MarketingDataMediaContentImageWidth4 Width;
    
    /// <remarks/>
    public string ImageData;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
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
}
#pragma warning restore
