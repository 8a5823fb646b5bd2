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
[XmlType(TypeName = "LanguageMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("LanguageMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class LanguageMetadataType18 : MetadataObjectBaseType18
{
    private string applicationField;
    private string code_ISOField;
    private string code_NLSField;
    private string nameField;

    public string Application
    {
        get => applicationField;
        set => applicationField = value;
    }

    public string Code_ISO
    {
        get => code_ISOField;
        set => code_ISOField = value;
    }

    public string Code_NLS
    {
        get => code_NLSField;
        set => code_NLSField = value;
    }

    public string Name
    {
        get => nameField;
        set => nameField = value;
    }
}
