using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace webservices.amadeus;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
public class PNR_ReplyTstData9
{
    public TstGeneralInformationType1 tstGeneralInformation;

    [XmlElement("tstFreetext")]
    public LongFreeTextType3[] tstFreetext;

    [XmlArrayItem("fareElement", IsNullable = false)]
    public FareElementType1[] fareBasisInfo;

    public FareDataType1 fareData;

    [XmlArrayItem("selection", IsNullable = false)]
    public SelectionDetailsInformationTypeI9[] segmentAssociation;

    [XmlArrayItem("reference", IsNullable = false)]
    public ReferencingDetailsType_111975C[] referenceForTstData;
}
