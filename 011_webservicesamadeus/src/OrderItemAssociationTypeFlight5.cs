namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class OrderItemAssociationTypeFlight5 {
    
    [XmlElement("AllFlightInd", typeof(bool))]
    [XmlElement("AllOriginDestinationInd", typeof(bool))]
    [XmlElement("AllSegmentInd", typeof(bool))]
    [XmlElement("OriginDestinationReferences", typeof(string), DataType="token")]
    [XmlElement("SegmentReferences", typeof(SegmentReferences5))]
    [XmlChoiceIdentifier("ItemsElementName")]
    public object[] Items;
    
    [XmlIgnore]
    [XmlElement("ItemsElementName")]
    public ItemsChoiceType50[] ItemsElementName;
}
