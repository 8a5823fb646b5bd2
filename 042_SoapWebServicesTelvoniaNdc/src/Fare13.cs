using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("Fare", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class Fare13 : FareType9
    {
    }
}
