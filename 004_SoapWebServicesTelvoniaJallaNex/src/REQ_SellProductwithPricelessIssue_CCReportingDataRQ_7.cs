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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/BoardingPassRS")]
[System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
public class BasicEndorsement3 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
[System.Xml.Serialization.XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
public class CartItemsBaseType3 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CartItem")]
    public CartItemsBaseTypeCartItem3[] CartItem;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="Children", Namespace="http://eltatra.com/flx/BoardingPassRS")]
[System.Xml.Serialization.XmlRootAttribute("Children", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
public class Children3 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Child")]
    public ChildrenChild3[] Child;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
[System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/BoardingPassRS", IsNullable=true)]
public class CommissionType5 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionTypeType3 Type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CommissionSource;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}
}
#pragma warning restore
