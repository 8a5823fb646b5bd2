using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[Serializable]
[XmlType(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("CarrierType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class CarrierType2
{
    [XmlElement(DataType = "token")]
    public string AirlineDesigCode;

    public bool DuplicateDesigInd;

    [XmlIgnore]
    public bool DuplicateDesigIndSpecified;

    [XmlElement(DataType = "token")]
    public string Name;
}
