using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
public partial class OrderTypeOriginalOrder28 {
    private OrderTypeOriginalOrderPriceQuote14[] priceQuotesField;
    
    private string originalOrderIDField;
    
    private string ownerField;
    
    private OrderTypeOriginalOrderOwnerType14 ownerTypeField;
    
    private bool ownerTypeFieldSpecified;
    
    private string webAddressIDField;
    
    private string metadataRefsField;
    
    [XmlArrayItem("PriceQuote", IsNullable=false)]
    public OrderTypeOriginalOrderPriceQuote14[] PriceQuotes {
        get {
            return this.priceQuotesField;
        }
        set {
            this.priceQuotesField = value;
        }
    }
    
    [XmlAttribute]
    public string OriginalOrderID {
        get {
            return this.originalOrderIDField;
        }
        set {
            this.originalOrderIDField = value;
        }
    }
    
    [XmlAttribute]
    public string Owner {
        get {
            return this.ownerField;
        }
        set {
            this.ownerField = value;
        }
    }
    
    [XmlAttribute]
    public OrderTypeOriginalOrderOwnerType14 OwnerType {
        get {
            return this.ownerTypeField;
        }
        set {
            this.ownerTypeField = value;
        }
    }
    
    [XmlIgnore]
    public bool OwnerTypeSpecified {
        get {
            return this.ownerTypeFieldSpecified;
        }
        set {
            this.ownerTypeFieldSpecified = value;
        }
    }
    
    [XmlAttribute(DataType="anyURI")]
    public string WebAddressID {
        get {
            return this.webAddressIDField;
        }
        set {
            this.webAddressIDField = value;
        }
    }
    
    [XmlAttribute(DataType="IDREFS")]
    public string MetadataRefs {
        get {
            return this.metadataRefsField;
        }
        set {
            this.metadataRefsField = value;
        }
    }
}
}
