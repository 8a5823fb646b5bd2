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
public class PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfo
{
    public PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfoBaseFare BaseFare;
    public PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfoEquivalentFare EquivalentFare;
    public PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfoTotalTax TotalTax;
    public PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfoTotalFare TotalFare;
    public PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfoCommission Commission;
    public FareTaxInfo TaxInfo;

    [XmlElement("HandlingFee")]
    public PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfoHandlingFee[] HandlingFee;

    public PriceQuoteFareAdjustedAmount AdjustedAmount;
}
