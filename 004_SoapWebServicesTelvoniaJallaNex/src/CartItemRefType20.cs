using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class CartItemRefType20 : CartItemRefBaseType20 {
    
    /// <remarks/>
    public string Name;
    
    /// <remarks/>
    public string Hierarchy;
    
    /// <remarks/>
    public string Source;
}
