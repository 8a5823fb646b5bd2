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
public class PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfo
{
    public PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoBaseFare BaseFare;
    public PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoEquivalentFare EquivalentFare;
    public PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoTotalTax TotalTax;
    public PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoTotalFare TotalFare;
    public FareTaxInfo TaxInfo;
    public PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoFareCalculation FareCalculation;
    public PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoCommission Commission;
}
