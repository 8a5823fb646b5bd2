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
[XmlType(TypeName = "OrderProcessResultType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRoot("OrderProcessResultType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class OrderProcessResultType5
{
    private MarketingMessagesMarketMessage5[] marketingMessagesField;

    private string refsField;

    [XmlArrayItem("MarketMessage", IsNullable = false)]
    public MarketingMessagesMarketMessage5[] MarketingMessages
    {
        get
        {
            return marketingMessagesField;
        }
        set
        {
            marketingMessagesField = value;
        }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }
}
