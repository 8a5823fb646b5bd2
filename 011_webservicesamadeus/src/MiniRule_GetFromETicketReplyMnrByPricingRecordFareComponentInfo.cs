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
public class MiniRule_GetFromETicketReplyMnrByPricingRecordFareComponentInfo
{
    public FareQualifierDetailsType7 fareQualifierDetails;

    [XmlArrayItem("referenceDetails", IsNullable = false)]
    public ReferencingDetailsType_153016C[] fareComponentRef;

    public OriginAndDestinationDetailsTypeI2 originAndDestination;

    [XmlElement("segmentRefernce")]
    public ElementManagementSegmentType4[] segmentRefernce;
}
