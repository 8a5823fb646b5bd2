using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "StateProvMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("StateProvMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class StateProvMetadataType18 : MetadataObjectBaseType18
{
    private Position18 positionField;

    public Position18 Position
    {
        get => positionField;
        set => positionField = value;
    }
}
