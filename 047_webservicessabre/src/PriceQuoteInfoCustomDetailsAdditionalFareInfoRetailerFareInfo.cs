namespace webservices.sabre;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PriceQuoteInfoCustomDetailsAdditionalFareInfoRetailerFareInfo {
    
    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoRetailerFareInfoBaseFare BaseFare;
    
    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoRetailerFareInfoEquivalentFare EquivalentFare;
    
    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoRetailerFareInfoTotalTax TotalTax;
    
    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoRetailerFareInfoTotalFare TotalFare;
    
    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoRetailerFareInfoCommission Commission;
    
    /// <remarks/>
    public FareTaxInfo TaxInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("HandlingFee")]
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoRetailerFareInfoHandlingFee[] HandlingFee;
    
    /// <remarks/>
    public PriceQuoteFareAdjustedAmount AdjustedAmount;
}
