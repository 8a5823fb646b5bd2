using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TMRERR_13_1_1A")]
public class MiniRulesRegulPropertiesTypeMnrMonInfoGrp
{
    [XmlArrayItem("monetaryDetails", IsNullable = false)]
    public MonetaryInformationDetailsType10[] monetaryInfo;

    [XmlArrayItem("quantityDetails", IsNullable = false)]
    public NumberOfUnitDetailsType6[] valueInfo;
}
