using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public class PriceAndFulfillmentInfoType 
{
    [XmlArrayItem("TaxDetail", IsNullable=false)]
    public TaxDetailType[] TaxDetails;

    [XmlAttribute]
    public string FeeApplication;

    [XmlAttribute]
    public string FeeNotGuaranteed;

    [XmlAttribute]
    public string SimultaneousTicket;

    [XmlAttribute]
    public string NoChargeNotAvaiable;

    [XmlAttribute]
    public string FormOfRefund;

    [XmlAttribute]
    public string RefundReissue;

    [XmlAttribute]
    public string Commission;

    [XmlAttribute]
    public string Interline;

    [XmlAttribute]
    public string PassengerTypeCode;

    [XmlAttribute]
    public double TotalPrice;

    [XmlIgnore]
    public bool TotalPriceSpecified;

    [XmlAttribute]
    public double BasePrice;

    [XmlIgnore]
    public bool BasePriceSpecified;

    [XmlAttribute]
    public string BaseCurrencyCode;

    [XmlAttribute]
    public double EquivalentBasePrice;

    [XmlIgnore]
    public bool EquivalentBasePriceSpecified;

    [XmlAttribute]
    public string EquivalentCurrencyCode;

    [XmlAttribute]
    public string TaxIndicator;
}
