using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "SimpleCurrencyPriceType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("SimpleCurrencyPriceType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class SimpleCurrencyPriceType3 : CurrencyAmountOptType3
{ }
