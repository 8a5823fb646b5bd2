using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AdditionalReferenceType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("AdditionalReferenceType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class AdditionalReferenceType18
{

    private string typeField;

    private string idField;

    private string refsField;

    public string Type
    {
        get => typeField;
        set => typeField = value;
    }

    public string ID
    {
        get => idField;
        set => idField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get => refsField;
        set => refsField = value;
    }
}
