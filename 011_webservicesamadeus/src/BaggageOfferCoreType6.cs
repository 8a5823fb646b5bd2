namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[XmlInclude(typeof(AltBaggageV172_OfferType5))]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName="BaggageOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class BaggageOfferCoreType6 {
    
    public BaggageOfferCoreTypeTotalPrice5 TotalPrice;
    
    public string ValidatingCarrier;
    
    [XmlArrayItem("BagDetail", IsNullable=false)]
    public BaggageOfferCoreTypeBagDetail5[] BagDetails;
}
