namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
public partial class AirlineOffersSnapshotTypeSubTotal19 {
    
    private SimpleCurrencyPrice19 simpleCurrencyPriceField;
    
    private EncodedCurrencyPrice19 encodedCurrencyPriceField;
    
    private DetailCurrencyPrice19 detailCurrencyPriceField;
    
    private CombinationPricing19 combinationPricingField;
    
    private AwardPricing19 awardPricingField;
    
    private string refsField;
    
    public SimpleCurrencyPrice19 SimpleCurrencyPrice
    {
      get
      {
        return this.simpleCurrencyPriceField;
      }
      set
      {
        this.simpleCurrencyPriceField = value;
      }
    }
    
    public EncodedCurrencyPrice19 EncodedCurrencyPrice
    {
      get
      {
        return this.encodedCurrencyPriceField;
      }
      set
      {
        this.encodedCurrencyPriceField = value;
      }
    }
    
    public DetailCurrencyPrice19 DetailCurrencyPrice
    {
      get
      {
        return this.detailCurrencyPriceField;
      }
      set
      {
        this.detailCurrencyPriceField = value;
      }
    }
    
    public CombinationPricing19 CombinationPricing
    {
      get
      {
        return this.combinationPricingField;
      }
      set
      {
        this.combinationPricingField = value;
      }
    }
    
    public AwardPricing19 AwardPricing
    {
      get
      {
        return this.awardPricingField;
      }
      set
      {
        this.awardPricingField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs
    {
      get
      {
        return this.refsField;
      }
      set
      {
        this.refsField = value;
      }
    }
}
}
