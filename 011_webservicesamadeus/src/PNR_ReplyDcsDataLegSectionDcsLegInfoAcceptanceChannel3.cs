using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class PNR_ReplyDcsDataLegSectionDcsLegInfoAcceptanceChannel3
{
    public UserIdentificationType_127265S3 acceptanceOrigin;
    public ApplicationType5 applicationType;
}
