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
[XmlType(TypeName = "NodePathType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("NodePathType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class NodePathType18
{
    private NodePathTypePath18 pathField;
    private NodePathTypeTagName18 tagNameField;

    public NodePathTypePath18 Path
    {
        get => pathField;
        set => pathField = value;
    }

    public NodePathTypeTagName18 TagName
    {
        get => tagNameField;
        set => tagNameField = value;
    }
}
