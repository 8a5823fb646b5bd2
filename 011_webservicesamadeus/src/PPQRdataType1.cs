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
[XmlType(TypeName = "PPQRdataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("PPQRdataType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class PPQRdataType1
{
    public ItemReferencesAndVersionsType_94069S1 pricingRecordId;
    [XmlElement("passengerTattoos")]
    public ReferenceInformationType_65487S1[] passengerTattoos;
    [XmlElement("ptcDiscountCode")]
    public DiscountInformationType_94068S1[] ptcDiscountCode;
    [XmlElement("fareIds")]
    public ReferenceInformationTypeI_79009S1[] fareIds;
    public PPQRdataTypeDocumentDetailsGroup1 documentDetailsGroup;
}
