using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace SoapWebServices.Telvonia.JallaNex;

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlInclude(typeof(CartItemRefType76))]
[XmlType(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class CartItemRefBaseType76
{

    /// <remarks/>
    [XmlElement("ID", DataType = "ID")]
    public string ID;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("CartItemRefType", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class CartItemRefType76 : CartItemRefBaseType76
{

    /// <remarks/>
    [XmlElement("Name")]
    public string Name;

    /// <remarks/>
    [XmlElement("Hierarchy")]
    public string Hierarchy;

    /// <remarks/>
    [XmlElement("Source")]
    public string Source;
}
