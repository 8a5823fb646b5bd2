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
[XmlType(TypeName="OrderType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
[XmlRoot("OrderType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
public partial class OrderType24 {
    private BookingReferenceType14[] bookingReferencesField;
    
    private OrderTypeOriginalOrder28 originalOrderField;
    
    private OrderTypeTotalOrderPrice14 totalOrderPriceField;
    
    private OrderTypeStatus14 statusField;
    
    private PaymentProcessType24[] paymentsField;
    
    private OrderTypeTimeLimits14 timeLimitsField;
    
    private OrderKeys14 orderKeysField;
    
    private string orderIDField;
    
    private string ownerField;
    
    private OrderTypeOwnerType14 ownerTypeField;
    
    private bool ownerTypeFieldSpecified;
    
    private string webAddressIDField;
    
    private string metadataRefsField;
    
    [XmlArrayItem("BookingReference", IsNullable=false)]
    public BookingReferenceType14[] BookingReferences {
        get {
            return this.bookingReferencesField;
        }
        set {
            this.bookingReferencesField = value;
        }
    }
    
    public OrderTypeOriginalOrder28 OriginalOrder {
        get {
            return this.originalOrderField;
        }
        set {
            this.originalOrderField = value;
        }
    }
    
    public OrderTypeTotalOrderPrice14 TotalOrderPrice {
        get {
            return this.totalOrderPriceField;
        }
        set {
            this.totalOrderPriceField = value;
        }
    }
    
    public OrderTypeStatus14 Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    [XmlArrayItem("Payment", IsNullable=false)]
    public PaymentProcessType24[] Payments {
        get {
            return this.paymentsField;
        }
        set {
            this.paymentsField = value;
        }
    }
    
    public OrderTypeTimeLimits14 TimeLimits {
        get {
            return this.timeLimitsField;
        }
        set {
            this.timeLimitsField = value;
        }
    }
    
    public OrderKeys14 OrderKeys {
        get {
            return this.orderKeysField;
        }
        set {
            this.orderKeysField = value;
        }
    }
    
    [XmlAttribute]
    public string OrderID {
        get {
            return this.orderIDField;
        }
        set {
            this.orderIDField = value;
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
    public OrderTypeOwnerType14 OwnerType {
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
