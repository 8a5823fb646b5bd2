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
[XmlType(TypeName = "SpecialRequirementsDetailsType_195223S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("SpecialRequirementsDetailsType_195223S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class SpecialRequirementsDetailsType_195223S1
{
    public SpecialRequirementsTypeDetailsType5 specialRequirementsInfo;
    public SpecialRequirementsDataDetailsType_272905C1 seatDetails;
    public QuotaRelatedInformationType1 quotaInfo;
}
