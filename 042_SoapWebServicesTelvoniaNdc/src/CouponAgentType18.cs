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
[XmlType(TypeName = "CouponAgentType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("CouponAgentType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class CouponAgentType18
{

    private string typeField;

    private CouponAgentTypeID18 idField;

    public string Type
    {
        get => typeField;
        set => typeField = value;
    }

    public CouponAgentTypeID18 ID
    {
        get => idField;
        set => idField = value;
    }
}
