using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
public class TicketImageFareGroupTravelerGroupPrice2
{
    public TicketImageFareGroupTravelerGroupPriceBaseFare2 BaseFare { get; set; }

    public NetRemit2 NetRemit { get; set; }

    public Taxes2 Taxes { get; set; }

    [XmlAttribute(DataType = "integer")]
    public string Total { get; set; }

    [XmlAttribute]
    public TicketImageFareGroupTravelerGroupPriceAddCollectInd2 AddCollectInd { get; set; }

    [XmlIgnore]
    public bool AddCollectIndSpecified { get; set; }

    [XmlAttribute]
    public string BulkMask { get; set; }

    [XmlAttribute]
    public string AuditorMask { get; set; }

    [XmlAttribute]
    public string PsgrMask { get; set; }

    [XmlAttribute]
    public string AudAgtMask { get; set; }
}
