using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;


///<remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class PricingParametersNoticeTypeQuery8 
{
    /// <remarks/>
    [XmlAttribute]
    public bool AutoExchangeReqInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool AutoExchangeReqIndSpecified { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public bool IncludeAwardReqInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool IncludeAwardReqIndSpecified { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public bool AwardOnlyReqInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool AwardOnlyReqIndSpecified { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public bool SimpleReqInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool SimpleReqIndSpecified { get; set; }
}
