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
[XmlType(TypeName="PassengerInfoAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class PassengerInfoAssocType5 {
    
    [XmlElement("AllPassengerInd", typeof(bool))]
    [XmlElement("PassengerReferences", typeof(string), DataType="token")]
    public object[] Items;
}
