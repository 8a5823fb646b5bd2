using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("ReshopParameters", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
public class ReshopParameters2 : ItinReshopParamsType3 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItinReshopParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("ItinReshopParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class ItinReshopParamsType3 {
    
    public ItinReshopParamsTypeAlerts2 Alerts;
    
    public ItinReshopParamsTypeNotices2 Notices;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable = false)]
    public CurrCode2[] CurrCodes;
    
    public string Reason;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class ItinReshopParamsTypeAlerts2 {
    
    public PinPhraseAnswerType2 PIN_AuthAlertResponse;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class ItinReshopParamsTypeNotices2 : NoticeBaseType2 {
    
    public ItinReshopParamsTypeNoticesPricingParameters2 PricingParameters;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class ItinReshopParamsTypeNoticesPricingParameters2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AutoExchRequestInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AutoExchRequestIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IncludeAwardRequestInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludeAwardRequestIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AwardOnlyRequestInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AwardOnlyRequestIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SimpleRequestInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SimpleRequestIndSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "NoticeBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("NoticeBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class NoticeBaseType2 {
    
    public LocalizationNoticeType3 Localization;
    
    public InfoPolicyNoticeType2 InfoPolicies;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "InfoPolicyNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("InfoPolicyNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class InfoPolicyNoticeType2 {
    
    [System.Xml.Serialization.XmlElementAttribute("Policy")]
    public InfoPolicyNoticeTypePolicy2[] Policy;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PolicyDefinedInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PolicyDefinedIndSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class InfoPolicyNoticeTypePolicy2 : PolicyType3 {
}
