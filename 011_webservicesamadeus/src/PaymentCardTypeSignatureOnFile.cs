using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class PaymentCardTypeSignatureOnFile
{
    [XmlAttribute]
    public bool SignatureOnFileIndicator;

    [XmlIgnore()]
    public bool SignatureOnFileIndicatorSpecified;

    [XmlAttribute(DataType = "date")]
    public DateTime EffectiveDate;

    [XmlIgnore()]
    public bool EffectiveDateSpecified;

    [XmlAttribute(DataType = "date")]
    public DateTime ExpireDate;

    [XmlIgnore()]
    public bool ExpireDateSpecified;

    [XmlAttribute]
    public bool ExpireDateExclusiveIndicator;

    [XmlIgnore()]
    public bool ExpireDateExclusiveIndicatorSpecified;
}
