using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class AugPointAssocTypeAugPointAssoc9
{
    private string keyRefField;

    private string ownerField;

    private string seqField;

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
    public string KeyRef
    {
        get
        {
            return this.keyRefField;
        }
        set
        {
            this.keyRefField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Owner
    {
        get
        {
            return this.ownerField;
        }
        set
        {
            this.ownerField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "integer")]
    public string Seq
    {
        get
        {
            return this.seqField;
        }
        set
        {
            this.seqField = value;
        }
    }
}
