using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Schema;

namespace SoapWebServices.Telvonia.JallaNex
{

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("CartItemRefType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class CartItemRefType51 : CartItemRefBaseType51
{
    public string Name;

    public string Hierarchy;

    public string Source;
}
}
