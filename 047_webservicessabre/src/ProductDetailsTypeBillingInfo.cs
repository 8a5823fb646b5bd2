using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
public partial class ProductDetailsTypeBillingInfo
{
    /// <remarks/>
    public string BillingCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_14")]
public partial class ProductDetailsTypeBillingInfo1
{
    /// <remarks/>
    public string BillingCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
public partial class ProductDetailsTypeBillingInfo2
{
    /// <remarks/>
    public string BillingCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class ProductDetailsTypeBillingInfo3
{
    /// <remarks/>
    public string BillingCode;
}
