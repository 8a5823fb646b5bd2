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
[XmlType(TypeName = "OrderProcessResultType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("OrderProcessResultType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class OrderProcessResultType18
{

    private MarketingMessagesMarketMessage18[] marketingMessagesField;

    private string refsField;

    [XmlArrayItem("MarketMessage", IsNullable = false)]
    public MarketingMessagesMarketMessage18[] MarketingMessages
    {
        get => marketingMessagesField;
        set => marketingMessagesField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get => refsField;
        set => refsField = value;
    }
}
