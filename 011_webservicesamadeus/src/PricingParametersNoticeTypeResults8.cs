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
public class PricingParametersNoticeTypeResults8 
{
    /// <remarks/>
    [XmlAttribute]
    public bool AutoExchangeInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool AutoExchangeIndSpecified { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public bool AwardIncludedInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool AwardIncludedIndSpecified { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public bool AwardOnlyInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool AwardOnlyIndSpecified { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public bool SimpleInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool SimpleIndSpecified { get; set; }
}
