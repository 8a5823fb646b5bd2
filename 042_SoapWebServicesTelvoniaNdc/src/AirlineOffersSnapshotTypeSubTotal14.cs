using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
public partial class AirlineOffersSnapshotTypeSubTotal14 {
    private SimpleCurrencyPrice14 simpleCurrencyPriceField;
    
    private EncodedCurrencyPrice14 encodedCurrencyPriceField;
    
    private DetailCurrencyPrice14 detailCurrencyPriceField;
    
    private CombinationPricing14 combinationPricingField;
    
    private AwardPricing14 awardPricingField;
    
    private string refsField;
    
    public SimpleCurrencyPrice14 SimpleCurrencyPrice {
        get {
            return this.simpleCurrencyPriceField;
        }
        set {
            this.simpleCurrencyPriceField = value;
        }
    }
    
    public EncodedCurrencyPrice14 EncodedCurrencyPrice {
        get {
            return this.encodedCurrencyPriceField;
        }
        set {
            this.encodedCurrencyPriceField = value;
        }
    }
    
    public DetailCurrencyPrice14 DetailCurrencyPrice {
        get {
            return this.detailCurrencyPriceField;
        }
        set {
            this.detailCurrencyPriceField = value;
        }
    }
    
    public CombinationPricing14 CombinationPricing {
        get {
            return this.combinationPricingField;
        }
        set {
            this.combinationPricingField = value;
        }
    }
    
    public AwardPricing14 AwardPricing {
        get {
            return this.awardPricingField;
        }
        set {
            this.awardPricingField = value;
        }
    }
    
    [XmlAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}
}
