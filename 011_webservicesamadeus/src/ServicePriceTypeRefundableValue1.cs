namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServicePriceTypeRefundableValue1
{
    [System.Xml.Serialization.XmlElement("Amount", typeof(CurrencyAmountOptType1))]
    [System.Xml.Serialization.XmlElement("Percentage", typeof(decimal))]
    public object Item;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServicePriceTypeDetailsSubTotal1
{
    [System.Xml.Serialization.XmlElement("AwardPricing", typeof(AwardPricing1))]
    [System.Xml.Serialization.XmlElement("CombinationPricing", typeof(CombinationPricing1))]
    [System.Xml.Serialization.XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice1))]
    [System.Xml.Serialization.XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
    [System.Xml.Serialization.XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice1))]
    public object Item;
}
