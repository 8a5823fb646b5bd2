using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
public class IdentificationAggregatorInfo7 {
    
    public IdentificationAggregatorInfoSourceInfo7 SourceInfo;
    
    [XmlAttribute()]
    public string AggregatorID;
    
    [XmlAttribute()]
    public string AggregatorPW;
    
    [XmlAttribute()]
    public string AggregatorType;
}
