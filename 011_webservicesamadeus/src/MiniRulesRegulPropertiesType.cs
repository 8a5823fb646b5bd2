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
[XmlType(Namespace = "http://xml.amadeus.com/TMRERR_13_1_1A")]
[XmlRoot(Namespace = "http://xml.amadeus.com/TMRERR_13_1_1A", IsNullable = true)]
public class MiniRulesRegulPropertiesType
{
    public CategDescrType2 mnrCatInfo;

    [XmlElement("mnrFCInfoGrp")]
    public MiniRulesRegulPropertiesTypeMnrFCInfoGrp[] mnrFCInfoGrp;

    [XmlElement("mnrDateInfoGrp")]
    public MiniRulesRegulPropertiesTypeMnrDateInfoGrp[] mnrDateInfoGrp;

    [XmlElement("mnrMonInfoGrp")]
    public MiniRulesRegulPropertiesTypeMnrMonInfoGrp[] mnrMonInfoGrp;

    [XmlElement("mnrRestriAppInfoGrp")]
    public MiniRulesRegulPropertiesTypeMnrRestriAppInfoGrp[] mnrRestriAppInfoGrp;
}
