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
[XmlType(TypeName="OfferDetailInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class OfferDetailInfoAssocType5 {
    
    [XmlElement(DataType="token")]
    public string OfferInstructionReferences;
    
    [XmlElement(DataType="token")]
    public string OfferPenaltyReferences;
    
    [XmlElement("OfferTermReferences", DataType="token")]
    public string[] OfferTermReferences;
}
