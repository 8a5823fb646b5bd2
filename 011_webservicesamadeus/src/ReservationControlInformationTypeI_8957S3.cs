using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "ReservationControlInformationTypeI_8957S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ReservationControlInformationTypeI_8957S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class ReservationControlInformationTypeI_8957S3
{
    [XmlElement("reservation")]
    public ReservationControlInformationDetailsTypeI_16352C3[] reservation;
}
