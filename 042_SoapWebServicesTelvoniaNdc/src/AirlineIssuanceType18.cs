using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AirlineIssuanceType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("AirlineIssuanceType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class AirlineIssuanceType18
{

    private string airlineNameField;

    private string placeField;

    public string AirlineName
    {
        get => airlineNameField;
        set => airlineNameField = value;
    }

    public string Place
    {
        get => placeField;
        set => placeField = value;
    }
}
