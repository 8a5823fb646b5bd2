using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType20))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class SurchargeTypeBasic20 {
    
    /// <remarks/>
    public string Designator;
    
    /// <remarks/>
    public string Description;
    
    /// <remarks/>
    public FiledCurrencyCode20 FiledCurrencyCode;
    
    /// <remarks/>
    public FiledAmount20 FiledAmount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Amount;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = false)]
public class FiledCurrencyCode20 : CurrencyCodeType20 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("FiledAmount", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = false)]
public class FiledAmount20 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
    public string Value;
}
