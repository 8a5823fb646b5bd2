using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "SSRPackInformation", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("SSRPackInformation", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class SSRPackInformation1
{
    [XmlArrayItem("itemNumberDetails", IsNullable = false)]
    public ItemNumberIdentificationType_272901C[] elementCounter;
    public ActionIdentificationType3 bookingMethod;
    public PricingOrTicketingSubsequentType_195222S1 pricingInformation;
    public SpecialRequirementsDetailsType_195223S1 serviceIdentifier;
    [XmlElement("tableValues")]
    public AttributeType_195221S1[] tableValues;
    [XmlArrayItem("referenceDetails", IsNullable = false)]
    public ReferencingDetailsType_272902C1[] elementReference;
}
