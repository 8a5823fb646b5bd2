using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FareElementType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("FareElementType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class FareElementType1
{
    public string primaryCode;
    public string connection;
    public string notValidBefore;
    public string notValidAfter;
    public string baggageAllowance;
    public string fareBasis;
    public string ticketDesignator;
}
