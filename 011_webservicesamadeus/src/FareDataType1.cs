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
[XmlType(TypeName = "FareDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("FareDataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class FareDataType1
{
    public string issueIdentifier;
    [XmlElement("monetaryInfo")]
    public MonetaryInformationDetailsTypeI_8308C1[] monetaryInfo;
    [XmlElement("taxFields")]
    public TaxFieldsType1[] taxFields;
}
