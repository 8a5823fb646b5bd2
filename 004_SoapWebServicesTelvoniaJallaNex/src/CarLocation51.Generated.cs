using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CarLocation", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("CarLocation", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class CarLocation51
{
    public string CityCode;

    public string Category;

    public string Number;
}
}
