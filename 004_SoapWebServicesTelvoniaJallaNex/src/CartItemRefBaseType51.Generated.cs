using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Schema;

namespace SoapWebServices.Telvonia.JallaNex
{

[XmlIncludeAttribute(typeof(CartItemRefType51))]
[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CartItemRefBaseType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("CartItemRefBaseType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class CartItemRefBaseType51
{
    [XmlElementAttribute(DataType="ID")]
    public string ID;
}
}
