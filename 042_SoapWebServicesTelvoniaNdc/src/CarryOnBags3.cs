using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("CarryOnBags", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = false)]
    public class CarryOnBags3 : CarryOnAllowanceType3
    {

    }
}
