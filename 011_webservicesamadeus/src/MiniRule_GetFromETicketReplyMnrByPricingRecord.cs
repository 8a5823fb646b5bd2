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
public class MiniRule_GetFromETicketReplyMnrByPricingRecord
{
    public ItemReferencesAndVersionsType8 pricingRecordId;

    [XmlElement("fareComponentInfo")]
    public MiniRule_GetFromETicketReplyMnrByPricingRecordFareComponentInfo[] fareComponentInfo;

    [XmlElement("mnrRulesInfoGrp")]
    public MiniRulesRegulPropertiesType[] mnrRulesInfoGrp;
}
