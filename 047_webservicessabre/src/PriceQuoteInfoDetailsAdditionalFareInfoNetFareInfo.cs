using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoDetailsAdditionalFareInfoNetFareInfo
{
    public PriceQuoteInfoDetailsAdditionalFareInfoNetFareInfoBaseFare BaseFare;
    public PriceQuoteInfoDetailsAdditionalFareInfoNetFareInfoEquivalentFare EquivalentFare;
    public PriceQuoteInfoDetailsAdditionalFareInfoNetFareInfoTotalTax TotalTax;
    public PriceQuoteInfoDetailsAdditionalFareInfoNetFareInfoTotalFare TotalFare;
    public FareTaxInfo TaxInfo;
    public PriceQuoteInfoDetailsAdditionalFareInfoNetFareInfoFareCalculation FareCalculation;
    public PriceQuoteInfoDetailsAdditionalFareInfoNetFareInfoCommission Commission;
    public PriceQuoteInfoDetailsAdditionalFareInfoNetFareInfoMarkUp MarkUp;

    [XmlAttribute]
    public bool tourTicket;

    [XmlIgnore]
    public bool tourTicketSpecified;
}
