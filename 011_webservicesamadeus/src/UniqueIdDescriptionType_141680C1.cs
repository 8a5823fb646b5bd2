using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "UniqueIdDescriptionType_141680C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("UniqueIdDescriptionType_141680C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class UniqueIdDescriptionType_141680C1
{
    public string systemQualifier;
    public string versionNumber;
    public string referenceQualifier;
    public string primeId;
    public string secondaryId;
    public string status;
    public string creationYear;
    public string creationMonth;
    public string creationDay;
    public string creationHour;
    public string creationMinutes;
    public string description;
}
